// Stand-in for the Android host runtime (not Mono.Android itself): the Android classes that the binding
// derives from, bound to the android.* stand-ins in stubs/java.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App
{
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Android.Content.Context
	{
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.OS
{
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object
	{
		static IntPtr java_class_handle, id_execute;

		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] native_parms);

		/// <summary>execute(Params...): doInBackground runs on a new Java thread, then onPostExecute.</summary>
		public unsafe AsyncTask Execute (params Java.Lang.Object[] @params)
		{
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/os/AsyncTask", ref java_class_handle), "execute", "([Ljava/lang/Object;)Landroid/os/AsyncTask;");
			IntPtr native_params = JNIEnv.NewArray (@params);
			try {
				JValue arg = new JValue (native_params);
				return Java.Lang.Object.GetObject<AsyncTask> (JNIEnv.CallObjectMethod (Handle, id_execute, &arg), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
			}
		}
	}
}
