/*
 * Exposes a Java enum of file-sharing result codes to .NET through JNI, and its instances are the
 * result argument handed to the PCLFileSharing callback interfaces. Each static property reads the
 * Java constant of the same name through GetStaticField, which resolves the field ID on first use
 * and wraps the returned reference as a managed PCLFileSharingResult. All lookups go through
 * class_ref, which resolves and caches the Java class handle. Value, ValueOf and Values forward to
 * the Java enum's getValue, valueOf and values methods, and each caches its method ID in its own
 * static field.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Ingenico.Pclservice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharingResult']"
	[global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharingResult", DoNotGenerateAcw=true)]
	public sealed class PCLFileSharingResult : global::Java.Lang.Enum {

		/// <summary>
		/// JNI type descriptor shared by every constant field, since each constant is declared with
		/// this enum class as its type; GetStaticField passes it so the field lookup matches on
		/// both name and type.
		/// </summary>
		const string FieldSignature = "Lcom/ingenico/pclservice/PCLFileSharingResult;";

		/// <summary>
		/// Cached JNI field IDs, one per constant property, each zero until that property is first
		/// read; GetStaticField fills them through its ref parameter so later reads skip the lookup
		/// by name.
		/// </summary>
		static IntPtr PCLFileSharingResultAbortedError_jfieldId;
		static IntPtr PCLFileSharingResultCommunicationError_jfieldId;
		static IntPtr PCLFileSharingResultCompressionError_jfieldId;
		static IntPtr PCLFileSharingResultConnectionError_jfieldId;
		static IntPtr PCLFileSharingResultIdentificationError_jfieldId;
		static IntPtr PCLFileSharingResultInjectionError_jfieldId;
		static IntPtr PCLFileSharingResultInstallationError_jfieldId;
		static IntPtr PCLFileSharingResultInternalResourceError_jfieldId;
		static IntPtr PCLFileSharingResultInterruptedError_jfieldId;
		static IntPtr PCLFileSharingResultInvalidCallError_jfieldId;
		static IntPtr PCLFileSharingResultInvalidHandlerError_jfieldId;
		static IntPtr PCLFileSharingResultInvalidPackageError_jfieldId;
		static IntPtr PCLFileSharingResultInvalidPackageListError_jfieldId;
		static IntPtr PCLFileSharingResultInvalidParameterError_jfieldId;
		static IntPtr PCLFileSharingResultInvalidRightsError_jfieldId;
		static IntPtr PCLFileSharingResultNothingToInstallError_jfieldId;
		static IntPtr PCLFileSharingResultOk_jfieldId;
		static IntPtr PCLFileSharingResultPostponedJob_jfieldId;
		static IntPtr PCLFileSharingResultProtocolError_jfieldId;
		static IntPtr PCLFileSharingResultServerError_jfieldId;
		static IntPtr PCLFileSharingResultTerminalDisconnected_jfieldId;
		static IntPtr PCLFileSharingResultTimeoutError_jfieldId;
		static IntPtr PCLFileSharingResultUnknown_jfieldId;

		/// <summary>
		/// Shared body of every constant property. For example, the first read of
		/// PCLFileSharingResultOk finds PCLFileSharingResultOk_jfieldId at zero, looks the ID up by
		/// name and stores it. A second read reuses the stored ID and goes straight to
		/// GetStaticObjectField.
		/// </summary>
		static global::Com.Ingenico.Pclservice.PCLFileSharingResult GetStaticField (ref IntPtr jfieldId, string name)
		{
			// Zero marks an ID not yet resolved, so the lookup by name and signature runs only
			// while the cache field is still zero.
			if (jfieldId == IntPtr.Zero)
				jfieldId = JNIEnv.GetStaticFieldID (class_ref, name, FieldSignature);
			// The static field read returns a local reference; TransferLocalRef hands that
			// reference to GetObject along with its ownership, so no separate DeleteLocalRef
			// follows here.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharingResult> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each property passes its own cache field together with the Java constant's exact name.
		/// The string must match the Java field name, or the field lookup fails instead of
		/// returning a value.
		/// </summary>
		[Register ("PCLFileSharingResultAbortedError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultAbortedError {
			get { return GetStaticField (ref PCLFileSharingResultAbortedError_jfieldId, "PCLFileSharingResultAbortedError"); }
		}

		[Register ("PCLFileSharingResultCommunicationError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultCommunicationError {
			get { return GetStaticField (ref PCLFileSharingResultCommunicationError_jfieldId, "PCLFileSharingResultCommunicationError"); }
		}

		[Register ("PCLFileSharingResultCompressionError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultCompressionError {
			get { return GetStaticField (ref PCLFileSharingResultCompressionError_jfieldId, "PCLFileSharingResultCompressionError"); }
		}

		[Register ("PCLFileSharingResultConnectionError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultConnectionError {
			get { return GetStaticField (ref PCLFileSharingResultConnectionError_jfieldId, "PCLFileSharingResultConnectionError"); }
		}

		[Register ("PCLFileSharingResultIdentificationError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultIdentificationError {
			get { return GetStaticField (ref PCLFileSharingResultIdentificationError_jfieldId, "PCLFileSharingResultIdentificationError"); }
		}

		[Register ("PCLFileSharingResultInjectionError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInjectionError {
			get { return GetStaticField (ref PCLFileSharingResultInjectionError_jfieldId, "PCLFileSharingResultInjectionError"); }
		}

		[Register ("PCLFileSharingResultInstallationError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInstallationError {
			get { return GetStaticField (ref PCLFileSharingResultInstallationError_jfieldId, "PCLFileSharingResultInstallationError"); }
		}

		[Register ("PCLFileSharingResultInternalResourceError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInternalResourceError {
			get { return GetStaticField (ref PCLFileSharingResultInternalResourceError_jfieldId, "PCLFileSharingResultInternalResourceError"); }
		}

		[Register ("PCLFileSharingResultInterruptedError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInterruptedError {
			get { return GetStaticField (ref PCLFileSharingResultInterruptedError_jfieldId, "PCLFileSharingResultInterruptedError"); }
		}

		[Register ("PCLFileSharingResultInvalidCallError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInvalidCallError {
			get { return GetStaticField (ref PCLFileSharingResultInvalidCallError_jfieldId, "PCLFileSharingResultInvalidCallError"); }
		}

		[Register ("PCLFileSharingResultInvalidHandlerError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInvalidHandlerError {
			get { return GetStaticField (ref PCLFileSharingResultInvalidHandlerError_jfieldId, "PCLFileSharingResultInvalidHandlerError"); }
		}

		[Register ("PCLFileSharingResultInvalidPackageError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInvalidPackageError {
			get { return GetStaticField (ref PCLFileSharingResultInvalidPackageError_jfieldId, "PCLFileSharingResultInvalidPackageError"); }
		}

		[Register ("PCLFileSharingResultInvalidPackageListError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInvalidPackageListError {
			get { return GetStaticField (ref PCLFileSharingResultInvalidPackageListError_jfieldId, "PCLFileSharingResultInvalidPackageListError"); }
		}

		[Register ("PCLFileSharingResultInvalidParameterError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInvalidParameterError {
			get { return GetStaticField (ref PCLFileSharingResultInvalidParameterError_jfieldId, "PCLFileSharingResultInvalidParameterError"); }
		}

		[Register ("PCLFileSharingResultInvalidRightsError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultInvalidRightsError {
			get { return GetStaticField (ref PCLFileSharingResultInvalidRightsError_jfieldId, "PCLFileSharingResultInvalidRightsError"); }
		}

		[Register ("PCLFileSharingResultNothingToInstallError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultNothingToInstallError {
			get { return GetStaticField (ref PCLFileSharingResultNothingToInstallError_jfieldId, "PCLFileSharingResultNothingToInstallError"); }
		}

		[Register ("PCLFileSharingResultOk")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultOk {
			get { return GetStaticField (ref PCLFileSharingResultOk_jfieldId, "PCLFileSharingResultOk"); }
		}

		[Register ("PCLFileSharingResultPostponedJob")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultPostponedJob {
			get { return GetStaticField (ref PCLFileSharingResultPostponedJob_jfieldId, "PCLFileSharingResultPostponedJob"); }
		}

		[Register ("PCLFileSharingResultProtocolError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultProtocolError {
			get { return GetStaticField (ref PCLFileSharingResultProtocolError_jfieldId, "PCLFileSharingResultProtocolError"); }
		}

		[Register ("PCLFileSharingResultServerError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultServerError {
			get { return GetStaticField (ref PCLFileSharingResultServerError_jfieldId, "PCLFileSharingResultServerError"); }
		}

		[Register ("PCLFileSharingResultTerminalDisconnected")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultTerminalDisconnected {
			get { return GetStaticField (ref PCLFileSharingResultTerminalDisconnected_jfieldId, "PCLFileSharingResultTerminalDisconnected"); }
		}

		[Register ("PCLFileSharingResultTimeoutError")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultTimeoutError {
			get { return GetStaticField (ref PCLFileSharingResultTimeoutError_jfieldId, "PCLFileSharingResultTimeoutError"); }
		}

		[Register ("PCLFileSharingResultUnknown")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult PCLFileSharingResultUnknown {
			get { return GetStaticField (ref PCLFileSharingResultUnknown_jfieldId, "PCLFileSharingResultUnknown"); }
		}

		/// <summary>
		/// Java class handle filled by FindClass through the ref argument, so the class is looked
		/// up by name only while this is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this type resolves the class through this property, so
		/// all of them share the one cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharingResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PCLFileSharingResult); }
		}

		/// <summary>
		/// This (IntPtr, JniHandleOwnership) signature is the one the binding runtime uses to wrap
		/// an existing Java instance, such as those GetStaticField and ValueOf return; the transfer
		/// value says whether the wrapper takes over the reference.
		/// </summary>
		internal PCLFileSharingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for getValue, resolved on the first read of Value and reused after
		/// that.
		/// </summary>
		static IntPtr id_getValue;
		public int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharingResult']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The ID is looked up with signature ()I, meaning no arguments and an int result,
				// and that must match the Java method for the lookup to succeed.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// Calls the Java instance method on this object's Handle and returns its int as
				// is, with no conversion in between.
				return JNIEnv.CallIntMethod (Handle, id_getValue);
			}
		}

		/// <summary>
		/// Cached ID of the static valueOf(String) method, resolved on the first call to ValueOf.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharingResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/PCLFileSharingResult;", "")]
		public static unsafe global::Com.Ingenico.Pclservice.PCLFileSharingResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/PCLFileSharingResult;");
			// p0 is copied into a new Java string whose local reference this method owns, so it
			// must be deleted once the call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot JValue buffer on the stack matches the single String parameter in the
				// signature; the stackalloc is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args);
				// The returned enum reference is a local reference, and TransferLocalRef hands
				// both the reference and its ownership to the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharingResult> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string reference in finally releases it whether valueOf returns
				// normally or the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the static values() method, resolved on the first call to Values.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharingResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ingenico/pclservice/PCLFileSharingResult;", "")]
		public static global::Com.Ingenico.Pclservice.PCLFileSharingResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ingenico/pclservice/PCLFileSharingResult;");
			// values() takes no arguments, so no JValue buffer is built here, unlike in ValueOf.
			IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
			// GetArray turns the returned Java array into a managed array of PCLFileSharingResult
			// wrappers, and TransferLocalRef hands it the local array reference to release.
			return (global::Com.Ingenico.Pclservice.PCLFileSharingResult[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ingenico.Pclservice.PCLFileSharingResult));
		}
	}
}
