/*
 * Wraps a Java object that implements PCLFileSharing$PCLFileSharingOnList, so that managed code
 * can pass it an array of TeliumFile through onList. The constructor checks the handle and holds a
 * global reference to the object's concrete class, against which the onList method ID is resolved
 * once per instance. Calling OnList copies the managed array into a temporary Java array and
 * copies it back after the call. The static n_OnList callback handles the opposite direction.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	public partial class PCLFileSharing {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/interface[@name='PCLFileSharing.PCLFileSharingOnList']"
		[global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnList", DoNotGenerateAcw=true)]
		internal partial class IPCLFileSharingOnListInvoker : global::Java.Lang.Object, global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnList {

			/// <summary>
			/// Resolved once when the type initializes and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnList");

			/// <summary>
			/// Global reference to the wrapped object's own class. This instance owns it, Dispose
			/// releases it, and the per-instance method ID is looked up on it.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onList_arrayLcom_ingenico_pclservice_TeliumFile_;
			IntPtr id_onList_arrayLcom_ingenico_pclservice_TeliumFile_;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPCLFileSharingOnListInvoker); }
			}

			public static global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnList GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnList> (handle, transfer);
			}

			/// <summary>
			/// Checks against java_class_ref, so a handle that does not implement the Java listener
			/// interface is rejected before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ingenico.pclservice.PCLFileSharing.PCLFileSharingOnList"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// After the delete the field is zeroed, so disposing a second time does not
				// release the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPCLFileSharingOnListInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference that would expire with the current JNI
				// frame. It is promoted to a global reference for the wrapper's lifetime and freed
				// straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector that the runtime asks for the delegate bound to onList's native entry
			/// point. It builds the delegate once and caches it statically.
			/// </summary>
			static Delegate GetOnList_arrayLcom_ingenico_pclservice_TeliumFile_Handler ()
			{
				if (cb_onList_arrayLcom_ingenico_pclservice_TeliumFile_ == null)
					cb_onList_arrayLcom_ingenico_pclservice_TeliumFile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnList_arrayLcom_ingenico_pclservice_TeliumFile_);
				return cb_onList_arrayLcom_ingenico_pclservice_TeliumFile_;
			}

			/// <summary>
			/// The array arrives as a borrowed reference. Its elements are wrapped for the managed
			/// listener, and changes it makes to them are copied back into the Java array.
			/// </summary>
			static void n_OnList_arrayLcom_ingenico_pclservice_TeliumFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnList __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ingenico.Pclservice.TeliumFile[] p0 = (global::Com.Ingenico.Pclservice.TeliumFile[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Ingenico.Pclservice.TeliumFile));
				__this.OnList (p0);
				if (p0 != null)
					JNIEnv.CopyArray<global::Com.Ingenico.Pclservice.TeliumFile> (p0, native_p0);
			}

			public unsafe void OnList (global::Com.Ingenico.Pclservice.TeliumFile[] p0)
			{
				// The method ID is resolved on the concrete class the first time and cached on
				// this instance.
				if (id_onList_arrayLcom_ingenico_pclservice_TeliumFile_ == IntPtr.Zero)
					id_onList_arrayLcom_ingenico_pclservice_TeliumFile_ = JNIEnv.GetMethodID (class_ref, "onList", "([Lcom/ingenico/pclservice/TeliumFile;)V");
				// The managed elements are copied into a new Java array for the duration of the
				// call.
				IntPtr native_p0 = JNIEnv.NewArray<global::Com.Ingenico.Pclservice.TeliumFile> (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod (Handle, id_onList_arrayLcom_ingenico_pclservice_TeliumFile_, __args);
				} finally {
					// Any element changes the Java listener made are copied back into p0 before
					// the temporary array's local reference is deleted. When p0 is null, both
					// steps are skipped.
					if (p0 != null) {
						JNIEnv.CopyArray<global::Com.Ingenico.Pclservice.TeliumFile> (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
		}
	}
}
