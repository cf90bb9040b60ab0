using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	public partial class PCLFileSharing {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/interface[@name='PCLFileSharing.PCLFileSharingOnList']"
		[global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnList", DoNotGenerateAcw=true)]
		internal partial class IPCLFileSharingOnListInvoker : global::Java.Lang.Object, global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnList {

			/// <summary>
			/// Global reference to the instance's class, released in Dispose.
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
			/// Checks against java_class_ref, which this file does not declare, so it must come
			/// from another part of this partial class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ingenico.pclservice.PCLFileSharing.PCLFileSharingOnList"));
				return handle;
			}

			/// <summary>
			/// Deleting the global reference and then clearing it keeps repeated Dispose calls
			/// harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// A validated handle gets its class promoted to a global reference, and the local
			/// reference from GetObjectClass is freed right away.
			/// </summary>
			public IPCLFileSharingOnListInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
