// Stand-in for the Android host runtime (not Mono.Android itself): the Android.Runtime members that the
// binding calls, each run for real on the JVM of Java.Interop.JniRuntime. Class references that
// FindClass returns are global; a Java exception that a call leaves pending is thrown as
// Java.Lang.Throwable.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		/// <summary>
		/// Mono.Android's enum also has TransferGlobalRef, which this stub lacks, so a handle can
		/// be taken over only as a local reference or not at all.
		/// </summary>
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>JNI's jvalue: one 8-byte slot of a call's arguments.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue
	{
		[FieldOffset (0)] readonly byte z;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly IntPtr l;

		/// <summary>
		/// Only bool, int, handle and Java-object values fit here; Mono.Android's JValue also has
		/// constructors for long, double, float, char and the other primitive types.
		/// </summary>
		public JValue (bool value) : this () => z = (byte) (value ? 1 : 0);
		public JValue (int value) : this () => i = value;
		public JValue (IntPtr value) : this () => l = value;
		public JValue (IJavaObject value) : this () => l = value == null ? IntPtr.Zero : value.Handle;
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged. Mono.Android wraps it so that a managed exception thrown
		/// in the callback is caught and passed to Android's unhandled-exception handling; here
		/// such an exception is not caught.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv
	{
		static IntPtr Env => JniRuntime.Env;

		static T Checked<T> (T value)
		{
			JniRuntime.ThrowIfPending ();
			return value;
		}

		public static IntPtr FindClass (string classname)
		{
			IntPtr e = Env, local;
			fixed (byte* name = JniRuntime.Utf8 (classname))
				local = Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) JniRuntime.Fn (e, 6)) (e, name));
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr GetID (int index, IntPtr kls, string name, string signature)
		{
			IntPtr e = Env;
			fixed (byte* n = JniRuntime.Utf8 (name), s = JniRuntime.Utf8 (signature))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) JniRuntime.Fn (e, index)) (e, kls, n, s));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetID (33, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetID (113, kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetID (144, kls, name, signature);

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) JniRuntime.Fn (e, 145)) (e, kls, fieldID));
		}

		public static bool GetStaticBooleanField (IntPtr kls, IntPtr fieldID)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) JniRuntime.Fn (e, 146)) (e, kls, fieldID)) != 0;
		}

		public static void SetStaticField (IntPtr kls, IntPtr fieldID, bool value)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) JniRuntime.Fn (e, 155)) (e, kls, fieldID, (byte) (value ? 1 : 0));
			JniRuntime.ThrowIfPending ();
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) JniRuntime.Fn (e, 36)) (e, jobject, jmethod, parms));
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) JniRuntime.Fn (e, 39)) (e, jobject, jmethod, null)) != 0;
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) JniRuntime.Fn (e, 51)) (e, jobject, jmethod, parms));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) JniRuntime.Fn (e, 63)) (e, jobject, jmethod, parms);
			JniRuntime.ThrowIfPending ();
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod (jclass, jmethod, null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) JniRuntime.Fn (e, 116)) (e, jclass, jmethod, parms));
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) JniRuntime.Fn (e, 66)) (e, jobject, jclass, jmethod, parms));
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) JniRuntime.Fn (e, 69)) (e, jobject, jclass, jmethod, null)) != 0;
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) JniRuntime.Fn (e, 81)) (e, jobject, jclass, jmethod, parms));
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) JniRuntime.Fn (e, 93)) (e, jobject, jclass, jmethod, parms);
			JniRuntime.ThrowIfPending ();
		}

		/// <summary>AllocObject: the object exists, its constructor has not run yet.</summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) JniRuntime.Fn (e, 27)) (e, jclass));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters)
		{
			fixed (JValue* parms = constructorParameters)
				return StartCreateInstance (jclass, constructorId, parms);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters)
		{
			fixed (JValue* parms = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, parms);
		}

		// A managed subclass of a bound class needs a generated Java callable wrapper; the stand-in makes none.
		static NotSupportedException NoCallableWrapper (Type type)
			=> new NotSupportedException ($"{type}: managed subclasses of bound Java classes are not supported by this stand-in.");

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => throw NoCallableWrapper (type);
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue[] constructorParameters) => throw NoCallableWrapper (type);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) => throw NoCallableWrapper (typeof (Java.Lang.Object));
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue[] constructorParameters) => throw NoCallableWrapper (typeof (Java.Lang.Object));

		public static string GetJniName (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr e = Env;
			fixed (char* chars = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) JniRuntime.Fn (e, 163)) (e, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			IntPtr e = Env;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) JniRuntime.Fn (e, 164)) (e, value);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) JniRuntime.Fn (e, 165)) (e, value, null);
			string text = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) JniRuntime.Fn (e, 166)) (e, value, chars);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text;
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) JniRuntime.Fn (e, 21)) (e, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) JniRuntime.Fn (e, 22)) (e, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) JniRuntime.Fn (e, 23)) (e, jobject);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) JniRuntime.Fn (e, 24)) (e, a, b) != 0;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) JniRuntime.Fn (e, 31)) (e, jobject));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) JniRuntime.Fn (e, 32)) (e, obj, clazz) != 0;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr kls = GetObjectClass (jobject);
			try {
				IntPtr classClass = GetObjectClass (kls);
				IntPtr getName = GetMethodID (classClass, "getName", "()Ljava/lang/String;");
				DeleteLocalRef (classClass);
				return GetString (CallObjectMethod (kls, getName), JniHandleOwnership.TransferLocalRef);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null)
				return IntPtr.Zero;
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) JniRuntime.Fn (e, 25)) (e, value.Handle);
		}

		internal static int GetArrayLength (IntPtr array)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, int>) JniRuntime.Fn (e, 171)) (e, array);
		}

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index)
		{
			IntPtr e = Env;
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) JniRuntime.Fn (e, 173)) (e, array, index));
		}

		static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) JniRuntime.Fn (e, 174)) (e, array, index, value);
			JniRuntime.ThrowIfPending ();
		}

		/// <summary>A new Java array of the named element class holding the given references.</summary>
		internal static IntPtr NewArray (IntPtr[] elements, string elementClass)
		{
			IntPtr kls = FindClass (elementClass), e = Env;
			IntPtr array = Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) JniRuntime.Fn (e, 172)) (e, elements.Length, kls, IntPtr.Zero));
			DeleteGlobalRef (kls);
			for (int i = 0; i < elements.Length; i++)
				SetObjectArrayElement (array, i, elements [i]);
			return array;
		}

		public static IntPtr NewArray<T> (T[] array) where T : class, IJavaObject
			=> array == null ? IntPtr.Zero : NewArray (array.Select (v => v == null ? IntPtr.Zero : v.Handle).ToArray (), GetJniName (typeof (T)));

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			Array array = Array.CreateInstance (element_type, GetArrayLength (array_ptr));
			for (int i = 0; i < array.Length; i++)
				array.SetValue (Java.Lang.Object.GetObject (GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return array;
		}

		public static void CopyArray<T> (T[] src, IntPtr dest) where T : class, IJavaObject
		{
			for (int i = 0; i < src.Length; i++)
				SetObjectArrayElement (dest, i, src [i] == null ? IntPtr.Zero : src [i].Handle);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest) where T : class, IJavaObject
		{
			for (int i = 0; i < dest.Length; i++)
				dest [i] = Java.Lang.Object.GetObject<T> (GetObjectArrayElement (src, i), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>Moves a managed list of Java objects to and from a java.util.List.</summary>
	public static unsafe class JavaList<T> where T : class, IJavaObject
	{
		/// <summary>
		/// Copies the elements into a new managed List, so later changes on either side do not
		/// reach the other; Mono.Android returns a JavaList&lt;T&gt; that wraps the Java list
		/// itself.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr list = JNIEnv.FindClass ("java/util/List");
			IntPtr size = JNIEnv.GetMethodID (list, "size", "()I"), get = JNIEnv.GetMethodID (list, "get", "(I)Ljava/lang/Object;");
			JNIEnv.DeleteGlobalRef (list);
			var items = new List<T> ();
			for (int i = 0, n = JNIEnv.CallIntMethod (handle, size); i < n; i++) {
				JValue index = new JValue (i);
				items.Add (Java.Lang.Object.GetObject<T> (JNIEnv.CallObjectMethod (handle, get, &index), JniHandleOwnership.TransferLocalRef));
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return items;
		}

		/// <summary>
		/// Arrays.asList gives a fixed-size list backed by the new array, so adding or removing on
		/// the Java side throws; Mono.Android instead hands over a java.util.ArrayList copy.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr arrays = JNIEnv.FindClass ("java/util/Arrays");
			IntPtr array = JNIEnv.NewArray (items.ToArray ());
			try {
				JValue arg = new JValue (array);
				return JNIEnv.CallStaticObjectMethod (arrays, JNIEnv.GetStaticMethodID (arrays, "asList", "([Ljava/lang/Object;)Ljava/util/List;"), &arg);
			} finally {
				JNIEnv.DeleteLocalRef (array);
				JNIEnv.DeleteGlobalRef (arrays);
			}
		}
	}
}
