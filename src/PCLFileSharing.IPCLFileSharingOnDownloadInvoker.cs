/*
 * Wraps a Java object that implements PCLFileSharing$PCLFileSharingOnDownload, so that managed
 * code can invoke its onDownload over JNI. The constructor validates the handle and pins the
 * object's concrete class with a global reference. OnDownload resolves its method ID on that class
 * once and calls it virtually with the result's handle. The static n_OnDownload callback, supplied
 * through its connector, carries calls from Java to a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	public partial class PCLFileSharing {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/interface[@name='PCLFileSharing.PCLFileSharingOnDownload']"
		[global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDownload", DoNotGenerateAcw=true)]
		internal class IPCLFileSharingOnDownloadInvoker : global::Java.Lang.Object, global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnDownload {

			/// <summary>
			/// Interface class resolved once when the type initializes. Only Validate reads it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDownload");

			/// <summary>
			/// This instance owns this global reference to the object's concrete class. It stays
			/// valid until Dispose deletes it.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_;
			IntPtr id_onDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPCLFileSharingOnDownloadInvoker); }
			}

			public static global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnDownload GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnDownload> (handle, transfer);
			}

			/// <summary>
			/// Evaluated before the base constructor runs. An object that does not implement the
			/// listener interface throws InvalidCastException naming its actual class, and no
			/// wrapper is made.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ingenico.pclservice.PCLFileSharing.PCLFileSharingOnDownload"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The field is reset to zero so that a repeated Dispose does not free the same
				// global reference again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPCLFileSharingOnDownloadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass lasts only for the current JNI
				// frame. A global copy is kept instead, and the local reference is deleted right
				// away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetOnDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler ()
			{
				if (cb_onDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_ == null)
					cb_onDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_);
				return cb_onDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_;
			}

			/// <summary>
			/// Called from Java when a managed type implements the listener. Both the listener and
			/// the PCLFileSharingResult are wrapped with DoNotTransfer, so Java keeps ownership of
			/// the references.
			/// </summary>
			static void n_OnDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnDownload __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnDownload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ingenico.Pclservice.PCLFileSharingResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharingResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDownload (p0);
			}

			public unsafe void OnDownload (global::Com.Ingenico.Pclservice.PCLFileSharingResult p0)
			{
				// Resolved lazily against the concrete class and cached on this instance. The call
				// is virtual, so the Java object's own onDownload handles it.
				if (id_onDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_ == IntPtr.Zero)
					id_onDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_ = JNIEnv.GetMethodID (class_ref, "onDownload", "(Lcom/ingenico/pclservice/PCLFileSharingResult;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_, __args);
			}
		}
	}
}
