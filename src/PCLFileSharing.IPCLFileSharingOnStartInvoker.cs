/*
 * Lets managed code call onStart on a Java start listener, and lets Java reach a managed one. The
 * constructor checks the handle against the interface class and keeps a global reference to the
 * object's own class; OnStart looks the Java method up on that class once and calls it through
 * JNI. In the other direction, the cached delegate points at n_OnStart, which turns raw handles
 * into managed objects and calls OnStart on the managed peer of the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	public partial class PCLFileSharing {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/interface[@name='PCLFileSharing.PCLFileSharingOnStart']"
		[global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart", DoNotGenerateAcw=true)]
		internal class IPCLFileSharingOnStartInvoker : global::Java.Lang.Object, global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnStart {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart");

			/// <summary>
			/// Global reference to the wrapped object's concrete class, which may be any class
			/// implementing the interface; zero after Dispose.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onStart_Lcom_ingenico_pclservice_PCLFileSharingResult_;
			IntPtr id_onStart_Lcom_ingenico_pclservice_PCLFileSharingResult_;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPCLFileSharingOnStartInvoker); }
			}

			public static global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnStart GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnStart> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor keeps the handle, so a wrong object never gets
				// a peer; the message names the object's real Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ingenico.pclservice.PCLFileSharing.PCLFileSharingOnStart"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPCLFileSharingOnStartInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference, valid only in the current native frame,
				// so it is promoted to a global one and the local reference is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Lazily builds and caches the delegate Java calls for onStart.
			/// </summary>
			static Delegate GetOnStart_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler ()
			{
				if (cb_onStart_Lcom_ingenico_pclservice_PCLFileSharingResult_ == null)
					cb_onStart_Lcom_ingenico_pclservice_PCLFileSharingResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Lcom_ingenico_pclservice_PCLFileSharingResult_);
				return cb_onStart_Lcom_ingenico_pclservice_PCLFileSharingResult_;
			}

			static void n_OnStart_Lcom_ingenico_pclservice_PCLFileSharingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer: both handles are local references owned by the JNI call and must
				// not be freed here.
				global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnStart __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ingenico.Pclservice.PCLFileSharingResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharingResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStart (p0);
			}

			public unsafe void OnStart (global::Com.Ingenico.Pclservice.PCLFileSharingResult p0)
			{
				// The lookup happens on the first call only; later calls reuse the cached ID.
				if (id_onStart_Lcom_ingenico_pclservice_PCLFileSharingResult_ == IntPtr.Zero)
					id_onStart_Lcom_ingenico_pclservice_PCLFileSharingResult_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lcom/ingenico/pclservice/PCLFileSharingResult;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onStart_Lcom_ingenico_pclservice_PCLFileSharingResult_, __args);
			}
		}
	}
}
