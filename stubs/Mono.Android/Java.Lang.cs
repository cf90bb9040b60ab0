// Stand-in for the Android host runtime (not Mono.Android itself): the peers. A wrapper holds a JNI global
// reference in Handle, and one Java object has one wrapper: GetObject finds a registered wrapper by
// identityHashCode and IsSameObject before it makes a new one through the type's
// (IntPtr, JniHandleOwnership) constructor, or through the invoker that an interface's [Register] names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();
		static IntPtr java_class_handle, id_toString;
		int identity;

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		/// <summary>
		/// A managed implementation of bound listener interfaces: its Java peer is a proxy of the Java
		/// interfaces that their [Register] attributes name.
		/// </summary>
		public Object ()
		{
			// Mono.Android creates the peer through the ()V constructor of the type's generated
			// Java class; this stub makes a java.lang.reflect.Proxy of the registered interfaces
			// instead.
			string[] interfaces = GetType ().GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name).Where (n => n != null).ToArray ();
			SetHandle (JniRuntime.NewProxy (interfaces), JniHandleOwnership.TransferLocalRef);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			identity = JniRuntime.IdentityHash (Handle);
			lock (peers) {
				if (!peers.TryGetValue (identity, out var same))
					peers [identity] = same = new List<Object> ();
				same.Add (this);
			}
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			Object peer;
			lock (peers)
				peer = peers.GetValueOrDefault (JniRuntime.IdentityHash (handle))?.FirstOrDefault (p => type.IsInstanceOfType (p) && JNIEnv.IsSameObject (p.Handle, handle));
			if (peer != null) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			// This stub wraps the object as the requested type, or as the invoker its connector
			// names. Mono.Android picks the managed type bound to the object's own Java class, so
			// here GetObject<Object> of a java.lang.Integer gives a plain Object.
			Type wrapper = type.IsInterface ? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true) : type;
			try {
				return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		public override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref java_class_handle), "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			lock (peers) {
				List<Object> same = peers [identity];
				same.Remove (this);
				if (same.Count == 0)
					peers.Remove (identity);
			}
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		static IntPtr java_class_handle, id_intValue;

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int IntValue ()
		{
			if (id_intValue == IntPtr.Zero)
				id_intValue = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Integer", ref java_class_handle), "intValue", "()I");
			return JNIEnv.CallIntMethod (Handle, id_intValue);
		}
	}

	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed class Void : Object
	{
		internal Void (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>A Java exception taken from a JNI call; its message is the Java toString: class and message.</summary>
	public class Throwable : global::System.Exception
	{
		/// <summary>
		/// Mono.Android's Throwable is itself a Java peer with a Handle; this one keeps only the
		/// toString text and releases the Java exception.
		/// </summary>
		internal Throwable (IntPtr thrown) : base (Describe (thrown)) {}

		static string Describe (IntPtr thrown)
		{
			using (var java = new Object (thrown, JniHandleOwnership.TransferLocalRef))
				return java.ToString ();
		}
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		static IntPtr java_class_handle, id_ctor;

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr kls = JNIEnv.FindClass ("java/io/File", ref java_class_handle);
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (kls, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JValue arg = new JValue (native_pathname);
				SetHandle (JNIEnv.StartCreateInstance (kls, id_ctor, &arg), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, kls, id_ctor, &arg);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}
	}
}
