/*
 * Managed peer of a Java file entry whose only bound member is its name, read through JNI. Java
 * can also call back into a managed override through n_GetName, which the handler getter wraps in
 * a cached delegate.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	[global::Android.Runtime.Register("com/ingenico/pclservice/TeliumFile", DoNotGenerateAcw = true)]
	public partial class TeliumFile : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static global::System.Delegate cb_getName;
		static IntPtr id_getName;

		/// <summary>
		/// Resolved on first use and cached in java_class_handle as a global reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ingenico/pclservice/TeliumFile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TeliumFile); }
		}

		protected TeliumFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static global::System.Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			TeliumFile __this = global::Java.Lang.Object.GetObject<TeliumFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Name gives a Java null string.
			return JNIEnv.NewString (__this.Name);
		}

		public virtual string Name {
			[global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// An exact TeliumFile calls getName virtually. A managed subclass instead calls
				// the Java class's own getName nonvirtually, so Java-side dispatch does not come
				// back into the managed override and loop.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
