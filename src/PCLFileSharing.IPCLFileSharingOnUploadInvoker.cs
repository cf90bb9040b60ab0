/*
 * Bridges the single-argument upload listener, whose onUpload takes only a result, between managed
 * code and Java. OnUpload calls the Java method on the wrapped object with that result;
 * n_OnUpload, reached through the cached delegate, does the reverse and hands Java's call to the
 * managed implementation. The instance keeps a global reference to its object's class from
 * construction until Dispose; the method ID and the delegate are each looked up once and reused.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	public partial class PCLFileSharing {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/interface[@name='PCLFileSharing.PCLFileSharingOnUpload']"
		[global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUpload", DoNotGenerateAcw=true)]
		internal class IPCLFileSharingOnUploadInvoker : global::Java.Lang.Object, global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUpload {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUpload");

			/// <summary>
			/// Class of the wrapped object itself, kept as a global reference so it outlives the
			/// constructor's native frame; ThresholdClass reports it.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_;
			IntPtr id_onUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPCLFileSharingOnUploadInvoker); }
			}

			public static global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUpload GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUpload> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException, naming the object's actual Java class, when the
				// object does not implement this listener.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ingenico.pclservice.PCLFileSharing.PCLFileSharingOnUpload"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPCLFileSharingOnUploadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is freed right after the global copy is made, so no
				// local slot stays held.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetOnUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler ()
			{
				if (cb_onUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_ == null)
					cb_onUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_);
				return cb_onUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_;
			}

			static void n_OnUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUpload __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUpload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer: the JNI call keeps ownership of these local references.
				global::Com.Ingenico.Pclservice.PCLFileSharingResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharingResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnUpload (p0);
			}

			public unsafe void OnUpload (global::Com.Ingenico.Pclservice.PCLFileSharingResult p0)
			{
				// The signature takes a single PCLFileSharingResult, unlike the three-argument
				// onUpload of the plural listener.
				if (id_onUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_ == IntPtr.Zero)
					id_onUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_ = JNIEnv.GetMethodID (class_ref, "onUpload", "(Lcom/ingenico/pclservice/PCLFileSharingResult;)V");
				JValue* __args = stackalloc JValue [1];
				// A null result is passed as a Java null, since the JValue for a null object holds
				// zero.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_, __args);
			}
		}
	}
}
