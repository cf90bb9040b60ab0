/*
 * Bridges the upload-progress listener, whose onUpload takes two java.lang.Integer values and a
 * result, between managed code and Java. Going out, OnUpload packs the three arguments into JValue
 * slots in declaration order and calls onUpload on the wrapped object. Coming in, n_OnUpload wraps
 * each incoming handle as its managed type and calls the managed listener, as the example's
 * Listener does when it prints the two counts. The global class reference taken in the constructor
 * serves the method lookup until Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	public partial class PCLFileSharing {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/interface[@name='PCLFileSharing.PCLFileSharingOnUploads']"
		[global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUploads", DoNotGenerateAcw=true)]
		internal class IPCLFileSharingOnUploadsInvoker : global::Java.Lang.Object, global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUploads {

			/// <summary>
			/// Class handle of the listener interface, found once for the type; Validate checks
			/// every wrapped handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUploads");

			IntPtr class_ref;
			/// <summary>
			/// Static because n_OnUpload is static: one delegate serves all instances.
			/// </summary>
			static Delegate cb_onUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_;
			/// <summary>
			/// Zero until the first outgoing call, then reused by that instance.
			/// </summary>
			IntPtr id_onUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPCLFileSharingOnUploadsInvoker); }
			}

			public static global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUploads GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUploads> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ingenico.pclservice.PCLFileSharing.PCLFileSharingOnUploads"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPCLFileSharingOnUploadsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, so a global copy is kept for later
				// calls and the local one is released immediately.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetOnUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler ()
			{
				if (cb_onUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_ == null)
					cb_onUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_);
				return cb_onUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_;
			}

			static void n_OnUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUploads __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnUploads> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The counts come as Integer objects, not ints, so each is wrapped as a
				// Java.Lang.Integer peer; the handlers read the number with IntValue.
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Ingenico.Pclservice.PCLFileSharingResult p2 = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharingResult> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnUpload (p0, p1, p2);
			}

			public unsafe void OnUpload (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Com.Ingenico.Pclservice.PCLFileSharingResult p2)
			{
				if (id_onUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_ == IntPtr.Zero)
					id_onUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_ = JNIEnv.GetMethodID (class_ref, "onUpload", "(Ljava/lang/Integer;Ljava/lang/Integer;Lcom/ingenico/pclservice/PCLFileSharingResult;)V");
				// Three 8-byte slots on the stack, one per argument, valid only for this call.
				JValue* __args = stackalloc JValue [3];
				// The order must match the signature: first Integer, second Integer, then the
				// result.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_, __args);
			}
		}
	}
}
