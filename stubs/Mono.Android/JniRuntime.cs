// Stand-in for the Android host runtime (not Mono.Android itself): the JVM that the stand-in runs every
// call on. OpenJDK's libjvm is loaded into this process through the JNI invocation API and reached
// through the JNIEnv function table; an index below is the position in JNINativeInterface_ of the
// JDK's include/jni.h. The process must run with DOTNET_EnableAlternateStackCheck=1 (see README).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Android.Runtime;

namespace Java.Interop
{
	static unsafe class JniRuntime
	{
		const int Version = 0x00010008;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString, extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version, nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		[StructLayout (LayoutKind.Sequential)]
		struct JNINativeMethod { public IntPtr name, signature, fnPtr; }

		static readonly Lazy<IntPtr> vm = new Lazy<IntPtr> (CreateJavaVM);
		[ThreadStatic] static IntPtr env;
		static IntPtr proxy_class, proxy_create, system_class, identity_hash;

		/// <summary>The JNIEnv of the calling thread; a thread that has none is attached as a daemon.</summary>
		internal static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				IntPtr jvm = vm.Value;
				if (env != IntPtr.Zero)
					return env;
				IntPtr* invoke = *(IntPtr**) jvm;
				IntPtr e;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (jvm, &e, Version) != 0 &&
						((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (jvm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("Cannot attach this thread to the JVM.");
				return env = e;
			}
		}

		internal static IntPtr Fn (IntPtr env, int index) => (*(IntPtr**) env) [index];

		internal static byte[] Utf8 (string s) => Encoding.UTF8.GetBytes (s + "\0");

		static IntPtr CreateJavaVM ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			string lib = home == null ? null : Path.Combine (home, "lib", "server", "libjvm.so");
			if (lib == null || !File.Exists (lib)) {
				string java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
					?? throw new DllNotFoundException ("No JVM: set JAVA_HOME or put java on PATH.");
				string real = File.ResolveLinkTarget (java, true)?.FullName ?? java;
				lib = Path.GetFullPath (Path.Combine (Path.GetDirectoryName (real), "..", "lib", "server", "libjvm.so"));
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (lib), "JNI_CreateJavaVM");
			string jar = Path.Combine (Path.GetDirectoryName (typeof (JniRuntime).Assembly.Location), "Mono.Android.jar");
			IntPtr jvm, e;
			fixed (byte* classPath = Utf8 ("-Djava.class.path=" + jar)) {
				var option = new JavaVMOption { optionString = (IntPtr) classPath };
				var args = new JavaVMInitArgs { version = Version, nOptions = 1, options = &option };
				int rc = create (&jvm, &e, &args);
				if (rc != 0)
					throw new InvalidOperationException ($"JNI_CreateJavaVM failed ({rc}) with {lib}.");
			}
			env = e;
			proxy_class = JNIEnv.FindClass ("mono/android/ListenerProxy");
			proxy_create = JNIEnv.GetStaticMethodID (proxy_class, "create", "([Ljava/lang/Class;)Ljava/lang/Object;");
			system_class = JNIEnv.FindClass ("java/lang/System");
			identity_hash = JNIEnv.GetStaticMethodID (system_class, "identityHashCode", "(Ljava/lang/Object;)I");
			fixed (byte* name = Utf8 ("dispatch"), signature = Utf8 ("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;")) {
				var method = new JNINativeMethod { name = (IntPtr) name, signature = (IntPtr) signature,
					fnPtr = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Dispatch };
				((delegate* unmanaged<IntPtr, IntPtr, JNINativeMethod*, int, int>) Fn (e, 215)) (e, proxy_class, &method, 1);
				ThrowIfPending ();
			}
			return jvm;
		}

		/// <summary>Takes the Java exception that a call left pending and throws it as a managed one.</summary>
		internal static void ThrowIfPending ()
		{
			IntPtr e = Env;
			IntPtr thrown = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (e, 15)) (e);
			if (thrown == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Fn (e, 17)) (e);
			throw new Java.Lang.Throwable (thrown);
		}

		internal static int IdentityHash (IntPtr handle)
		{
			IntPtr e = Env;
			JValue arg = new JValue (handle);
			int hash = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (e, 131)) (e, system_class, identity_hash, &arg);
			ThrowIfPending ();
			return hash;
		}

		/// <summary>A java.lang.reflect.Proxy implementing the named Java interfaces; its calls come to Dispatch.</summary>
		internal static IntPtr NewProxy (string[] interfaces)
		{
			IntPtr[] kinds = interfaces.Select (JNIEnv.FindClass).ToArray ();
			IntPtr classes = JNIEnv.NewArray (kinds, "java/lang/Class");
			Array.ForEach (kinds, JNIEnv.DeleteGlobalRef);
			try {
				JValue arg = new JValue (classes);
				IntPtr e = Env;
				IntPtr proxy = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (e, 116)) (e, proxy_class, proxy_create, &arg);
				ThrowIfPending ();
				return proxy;
			} finally {
				JNIEnv.DeleteLocalRef (classes);
			}
		}

		/// <summary>
		/// A call on a managed listener's proxy: the interface method whose [Register] has this name and
		/// descriptor names the handler (connector "GetXxxHandler:Type, Assembly") whose delegate runs it.
		/// No managed exception may cross back into Java: it becomes a RuntimeException.
		/// </summary>
		[UnmanagedCallersOnly]
		static IntPtr Dispatch (IntPtr jnienv, IntPtr klass, IntPtr proxy, IntPtr name, IntPtr descriptor, IntPtr args)
		{
			try {
				var target = Java.Lang.Object.GetObject<Java.Lang.Object> (proxy, JniHandleOwnership.DoNotTransfer);
				string n = JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer);
				string d = JNIEnv.GetString (descriptor, JniHandleOwnership.DoNotTransfer);
				RegisterAttribute register = target.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
					.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
					.FirstOrDefault (r => r != null && r.Name == n && r.Signature == d)
					?? throw new MissingMethodException (target.GetType ().FullName, n + d);
				string[] connector = register.Connector.Split (':');
				var handler = (Delegate) Type.GetType (connector [1].Replace ('/', '+'), true)
					.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
				int count = args == IntPtr.Zero ? 0 : JNIEnv.GetArrayLength (args);
				var values = new object [count + 2];
				values [0] = jnienv;
				values [1] = proxy;
				for (int i = 0; i < count; i++)
					values [i + 2] = JNIEnv.GetObjectArrayElement (args, i);
				return handler.DynamicInvoke (values) is IntPtr ret ? ret : IntPtr.Zero;
			} catch (Exception ex) {
				Exception cause = ex is TargetInvocationException { InnerException: not null } t ? t.InnerException : ex;
				IntPtr runtimeException = JNIEnv.FindClass ("java/lang/RuntimeException");
				fixed (byte* message = Utf8 (cause.GetType ().FullName + ": " + cause.Message))
					((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Fn (jnienv, 14)) (jnienv, runtimeException, message);
				JNIEnv.DeleteGlobalRef (runtimeException);
				return IntPtr.Zero;
			}
		}
	}
}
