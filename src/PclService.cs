/*
 * Exposes a Java Android service class to .NET through JNI, so managed code can read its static
 * fields and call its instance members, and Java calls to those members can land on managed
 * overrides. Field and method IDs are looked up with JNIEnv on first use and cached in static
 * IntPtr fields, and the class handle is cached the same way. Each bound member comes as a trio: a
 * static GetXxxHandler that lazily builds and caches a delegate, a static n_Xxx callback that
 * turns the native this pointer back into the managed wrapper and forwards to the virtual member,
 * and the virtual member itself, which calls into Java. That member dispatches virtually when the
 * runtime type is exactly PclService and non-virtually against ThresholdClass otherwise, so
 * overrides in managed subclasses that call base do not loop back into themselves.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Ingenico.Pclservice;
using Java.Lang;

namespace Com.Ingenico.Pclservice
{
	[global::Android.Runtime.Register("com/ingenico/pclservice/PclService", DoNotGenerateAcw = true)]
	public partial class PclService : global::Android.App.Service, global::Com.Ingenico.Pclservice.IPclService
	{
		/// <summary>
		/// JNI field ID for the static Java boolean isUsbBt; it stays IntPtr.Zero until the first
		/// get or set of IsUsbBt, and both accessors then reuse it.
		/// </summary>
		static IntPtr isUsbBt_jfieldId;
		static IntPtr mFileLock_jfieldId;
		/// <summary>
		/// Cached JNI class reference, filled in by the first class_ref read through FindClass's
		/// ref parameter and returned directly afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once, and only when a plain
		/// PclService (not a subclass) is created.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field holds the delegate that a GetXxxHandler hands to the runtime for the
		/// Java-to-managed direction, and the id_ field after it caches the Java method ID for the
		/// managed-to-Java direction; both start empty and are filled lazily.
		/// </summary>
		static global::System.Delegate cb_getAddonVersion;
		static IntPtr id_getAddonVersion;
		static global::System.Delegate cb_isDebugLogEnabled;
		static IntPtr id_isDebugLogEnabled;
		static global::System.Delegate cb_isLogCatSet;
		static IntPtr id_isLogCatSet;
		static global::System.Delegate cb_isSslCertificateKo;
		static IntPtr id_isSslCertificateKo;
		static global::System.Delegate cb_getSerialNumber;
		static IntPtr id_getSerialNumber;
		static global::System.Delegate cb_AddDynamicBridge_II;
		static IntPtr id_AddDynamicBridge_II;
		static global::System.Delegate cb_AddDynamicBridgeLocal_II;
		static IntPtr id_AddDynamicBridgeLocal_II;
		static global::System.Delegate cb_SetExchangeWaitTime1us_I;
		static IntPtr id_SetExchangeWaitTime1us_I;
		static global::System.Delegate cb_StartPCLFromJNI_ZZLjava_lang_String_;
		static IntPtr id_StartPCLFromJNI_ZZLjava_lang_String_;
		static global::System.Delegate cb_StopPCLFromJNI;
		static IntPtr id_StopPCLFromJNI;
		static global::System.Delegate cb_addDynamicBridge_II;
		static IntPtr id_addDynamicBridge_II;
		static global::System.Delegate cb_addDynamicBridgeLocal_II;
		static IntPtr id_addDynamicBridgeLocal_II;
		static global::System.Delegate cb_barcodeEvent_arrayB;
		static IntPtr id_barcodeEvent_arrayB;
		static global::System.Delegate cb_barcodeEventClose;
		static IntPtr id_barcodeEventClose;
		static global::System.Delegate cb_barcodeEventExt_arrayBarrayB;
		static IntPtr id_barcodeEventExt_arrayBarrayB;
		static global::System.Delegate cb_bcrDisableSymbologies_arrayIIarrayB;
		static IntPtr id_bcrDisableSymbologies_arrayIIarrayB;
		static global::System.Delegate cb_bcrEnableSymbologies_arrayIIarrayB;
		static IntPtr id_bcrEnableSymbologies_arrayIIarrayB;
		static global::System.Delegate cb_bcrEnableTrigger_IarrayB;
		static IntPtr id_bcrEnableTrigger_IarrayB;
		static global::System.Delegate cb_bcrGetFirmwareVersion_arrayB;
		static IntPtr id_bcrGetFirmwareVersion_arrayB;
		static global::System.Delegate cb_bcrGetSettingsVersion_arrayB;
		static IntPtr id_bcrGetSettingsVersion_arrayB;
		static global::System.Delegate cb_bcrSetBeep_IIarrayB;
		static IntPtr id_bcrSetBeep_IIarrayB;
		static global::System.Delegate cb_bcrSetGoodScanBeep_IarrayB;
		static IntPtr id_bcrSetGoodScanBeep_IarrayB;
		static global::System.Delegate cb_bcrSetImagerMode_IarrayB;
		static IntPtr id_bcrSetImagerMode_IarrayB;
		static global::System.Delegate cb_bcrSetLightingMode_IarrayB;
		static IntPtr id_bcrSetLightingMode_IarrayB;
		static global::System.Delegate cb_bcrSetNonVolatileMode_IarrayB;
		static IntPtr id_bcrSetNonVolatileMode_IarrayB;
		static global::System.Delegate cb_bcrSetReaderMode_IarrayB;
		static IntPtr id_bcrSetReaderMode_IarrayB;
		static global::System.Delegate cb_bcrSetSettingsVersion_arrayBarrayB;
		static IntPtr id_bcrSetSettingsVersion_arrayBarrayB;
		static global::System.Delegate cb_bcrSoftReset_arrayB;
		static IntPtr id_bcrSoftReset_arrayB;
		static global::System.Delegate cb_bcrStartScan_arrayB;
		static IntPtr id_bcrStartScan_arrayB;
		static global::System.Delegate cb_bcrStopScan_arrayB;
		static IntPtr id_bcrStopScan_arrayB;
		static global::System.Delegate cb_bcrSymbologyToText_I;
		static IntPtr id_bcrSymbologyToText_I;
		static global::System.Delegate cb_checkSignatureTimeout;
		static IntPtr id_checkSignatureTimeout;
		static global::System.Delegate cb_closeBarcode_arrayB;
		static IntPtr id_closeBarcode_arrayB;
		static global::System.Delegate cb_closePrinter_arrayB;
		static IntPtr id_closePrinter_arrayB;
		static global::System.Delegate cb_doTransaction_Lcom_ingenico_pclservice_TransactionIn_Lcom_ingenico_pclservice_TransactionOut_;
		static IntPtr id_doTransaction_Lcom_ingenico_pclservice_TransactionIn_Lcom_ingenico_pclservice_TransactionOut_;
		static global::System.Delegate cb_doTransactionEx_Lcom_ingenico_pclservice_TransactionIn_Lcom_ingenico_pclservice_TransactionOut_IarrayBJarrayBarrayJ;
		static IntPtr id_doTransactionEx_Lcom_ingenico_pclservice_TransactionIn_Lcom_ingenico_pclservice_TransactionOut_IarrayBJarrayBarrayJ;
		static global::System.Delegate cb_doUpdate_arrayB;
		static IntPtr id_doUpdate_arrayB;
		static global::System.Delegate cb_enableDebugLog_Z;
		static IntPtr id_enableDebugLog_Z;
		static global::System.Delegate cb_encodeConnectRequest_IarrayBarrayBIIarrayBarrayI;
		static IntPtr id_encodeConnectRequest_IarrayBarrayBIIarrayBarrayI;
		static global::System.Delegate cb_encodeConnectRequestC_IarrayBarrayBIIarrayBarrayI;
		static IntPtr id_encodeConnectRequestC_IarrayBarrayBIIarrayBarrayI;
		static global::System.Delegate cb_flushMessages;
		static IntPtr id_flushMessages;
		static global::System.Delegate cb_getBatteryInfo;
		static IntPtr id_getBatteryInfo;
		static global::System.Delegate cb_getBatteryLevel_arrayI;
		static IntPtr id_getBatteryLevel_arrayI;
		static global::System.Delegate cb_getConnectionStatus_I;
		static IntPtr id_getConnectionStatus_I;
		static global::System.Delegate cb_getFullSerialNumber_arrayB;
		static IntPtr id_getFullSerialNumber_arrayB;
		static global::System.Delegate cb_getPrinterStatus_arrayB;
		static IntPtr id_getPrinterStatus_arrayB;
		static global::System.Delegate cb_getSPMCIVersion_arrayB;
		static IntPtr id_getSPMCIVersion_arrayB;
		static global::System.Delegate cb_getSignatureCapture_IIIII;
		static IntPtr id_getSignatureCapture_IIIII;
		static global::System.Delegate cb_getSignatureCaptureBitmap;
		static IntPtr id_getSignatureCaptureBitmap;
		static global::System.Delegate cb_getSimCardNumber;
		static IntPtr id_getSimCardNumber;
		static global::System.Delegate cb_getTerminalComponents_Ljava_lang_String_;
		static IntPtr id_getTerminalComponents_Ljava_lang_String_;
		static global::System.Delegate cb_getTerminalInfo_arrayBarrayB;
		static IntPtr id_getTerminalInfo_arrayBarrayB;
		static global::System.Delegate cb_getTerminalTime_arrayB;
		static IntPtr id_getTerminalTime_arrayB;
		static global::System.Delegate cb_inputSimul_arrayB;
		static IntPtr id_inputSimul_arrayB;
		static global::System.Delegate cb_isPrinterBatteryLow_arrayB;
		static IntPtr id_isPrinterBatteryLow_arrayB;
		static global::System.Delegate cb_isPrinterConnected_arrayB;
		static IntPtr id_isPrinterConnected_arrayB;
		static global::System.Delegate cb_launchM2OSShortcut_arrayB;
		static IntPtr id_launchM2OSShortcut_arrayB;
		static global::System.Delegate cb_notifyConnection;
		static IntPtr id_notifyConnection;
		static global::System.Delegate cb_notifyDisconnection;
		static IntPtr id_notifyDisconnection;
		static global::System.Delegate cb_onBind_Landroid_content_Intent_;
		static IntPtr id_onBind_Landroid_content_Intent_;
		static global::System.Delegate cb_openBarcode_arrayB;
		static IntPtr id_openBarcode_arrayB;
		static global::System.Delegate cb_openBarcodeWithInactivityTo_IarrayB;
		static IntPtr id_openBarcodeWithInactivityTo_IarrayB;
		static global::System.Delegate cb_openCashDrawer_arrayB;
		static IntPtr id_openCashDrawer_arrayB;
		static global::System.Delegate cb_openPrinter_arrayB;
		static IntPtr id_openPrinter_arrayB;
		static global::System.Delegate cb_powerOffTerminal_I;
		static IntPtr id_powerOffTerminal_I;
		static global::System.Delegate cb_printBitmap_arrayBIarrayB;
		static IntPtr id_printBitmap_arrayBIarrayB;
		static global::System.Delegate cb_printBitmapObject_Landroid_graphics_Bitmap_arrayB;
		static IntPtr id_printBitmapObject_Landroid_graphics_Bitmap_arrayB;
		static global::System.Delegate cb_printLogo_Ljava_lang_String_arrayB;
		static IntPtr id_printLogo_Ljava_lang_String_arrayB;
		static global::System.Delegate cb_printText_Ljava_lang_String_arrayB;
		static IntPtr id_printText_Ljava_lang_String_arrayB;
		static global::System.Delegate cb_receiveMessage_arrayBarrayI;
		static IntPtr id_receiveMessage_arrayBarrayI;
		static global::System.Delegate cb_registerCallback_Lcom_ingenico_pclservice_IPclServiceCallback_;
		static IntPtr id_registerCallback_Lcom_ingenico_pclservice_IPclServiceCallback_;
		static global::System.Delegate cb_resetTerminal_I;
		static IntPtr id_resetTerminal_I;
		static global::System.Delegate cb_sendMessage_arrayBarrayI;
		static IntPtr id_sendMessage_arrayBarrayI;
		static global::System.Delegate cb_serverStatus_arrayB;
		static IntPtr id_serverStatus_arrayB;
		static global::System.Delegate cb_setBacklightLock_IarrayB;
		static IntPtr id_setBacklightLock_IarrayB;
		static global::System.Delegate cb_setLogCat_Z;
		static IntPtr id_setLogCat_Z;
		static global::System.Delegate cb_setPrinterFont_IarrayB;
		static IntPtr id_setPrinterFont_IarrayB;
		static global::System.Delegate cb_setSignatureCaptureResult_I;
		static IntPtr id_setSignatureCaptureResult_I;
		static global::System.Delegate cb_setTerminalTime_arrayB;
		static IntPtr id_setTerminalTime_arrayB;
		static global::System.Delegate cb_setexchangeWaitTime1us_I;
		static IntPtr id_setexchangeWaitTime1us_I;
		static global::System.Delegate cb_shouldAddSignature;
		static IntPtr id_shouldAddSignature;
		static global::System.Delegate cb_shouldCutPaper;
		static IntPtr id_shouldCutPaper;
		static global::System.Delegate cb_shouldEndReceipt;
		static IntPtr id_shouldEndReceipt;
		static global::System.Delegate cb_shouldFeedPaper_I;
		static IntPtr id_shouldFeedPaper_I;
		static global::System.Delegate cb_shouldPrintImage_IIarrayBB;
		static IntPtr id_shouldPrintImage_IIarrayBB;
		static global::System.Delegate cb_shouldPrintText_arrayBBBCBB;
		static IntPtr id_shouldPrintText_arrayBBBCBB;
		static global::System.Delegate cb_shouldStartReceipt_B;
		static IntPtr id_shouldStartReceipt_B;
		static global::System.Delegate cb_storeLogo_Ljava_lang_String_IarrayBIarrayB;
		static IntPtr id_storeLogo_Ljava_lang_String_IarrayBIarrayB;
		static global::System.Delegate cb_submitSignatureWithImage_Landroid_graphics_Bitmap_;
		static IntPtr id_submitSignatureWithImage_Landroid_graphics_Bitmap_;
		static global::System.Delegate cb_tmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayB;
		static IntPtr id_tmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayB;
		static global::System.Delegate cb_tmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
		static IntPtr id_tmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
		static global::System.Delegate cb_unregisterCallback_Lcom_ingenico_pclservice_IPclServiceCallback_;
		static IntPtr id_unregisterCallback_Lcom_ingenico_pclservice_IPclServiceCallback_;

		/// <summary>
		/// Maps to the Java static field isUsbBt with JNI type signature "Z" (boolean); whichever
		/// of the getter or setter runs first fills the shared field ID.
		/// </summary>
		[global::Android.Runtime.Register("isUsbBt")]
		public static bool IsUsbBt {
			get {
				if (isUsbBt_jfieldId == IntPtr.Zero)
					isUsbBt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isUsbBt", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, isUsbBt_jfieldId);
			}
			set {
				if (isUsbBt_jfieldId == IntPtr.Zero)
					isUsbBt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isUsbBt", "Z");
				JNIEnv.SetStaticField (class_ref, isUsbBt_jfieldId, value);
			}
		}

		/// <summary>
		/// Read-only view of the Java static field mFileLock; TransferLocalRef lets the returned
		/// wrapper take ownership of the local reference produced by GetStaticObjectField, so the
		/// caller has nothing to release.
		/// </summary>
		[global::Android.Runtime.Register("mFileLock")]
		public static global::Java.Lang.Object MFileLock {
			get {
				if (mFileLock_jfieldId == IntPtr.Zero)
					mFileLock_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mFileLock", "Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetStaticObjectField (class_ref, mFileLock_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every JNI lookup in this class goes through this property; only the first read does a
		/// real class search, later reads return the handle stored in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ingenico/pclservice/PclService", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the instance members compare against to choose
		/// between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PclService); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected PclService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing IntPtr.Zero to the base creates no Java object yet; the body decides which Java
		/// class to instantiate and then attaches the result with SetHandle.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public PclService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the Java object was built first and this wrapper is
			// being attached to it, so creating a second Java instance here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass's own Java type,
			// so that Java calls to overridden members reach the subclass's n_ callbacks rather
			// than only the base Java code.
			if (GetType () != typeof (PclService)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// A plain PclService is built from the cached <init> ID with no arguments;
			// StartCreateInstance allocates the object and FinishCreateInstance runs the
			// constructor once the handle is set.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// The runtime calls this, by the name given in the Register attribute on AddonVersion,
		/// when it binds the Java getAddonVersion override; the delegate is created once and then
		/// reused.
		/// </summary>
		static global::System.Delegate GetGetAddonVersionHandler ()
		{
			if (cb_getAddonVersion == null)
				cb_getAddonVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddonVersion);
			return cb_getAddonVersion;
		}

		/// <summary>
		/// Entry point for Java calls to getAddonVersion; native__this is only borrowed for the
		/// call (DoNotTransfer), and the managed string is turned into a new Java string whose
		/// reference goes back to Java as the return value.
		/// </summary>
		static IntPtr n_GetAddonVersion (IntPtr jnienv, IntPtr native__this)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AddonVersion);
		}

		/// <summary>
		/// Reads the Java getAddonVersion result; GetString with TransferLocalRef converts the
		/// returned Java string and takes ownership of its local reference.
		/// </summary>
		public virtual string AddonVersion {
			[global::Android.Runtime.Register("getAddonVersion", "()Ljava/lang/String;", "GetGetAddonVersionHandler")]
			get {
				if (id_getAddonVersion == IntPtr.Zero)
					id_getAddonVersion = JNIEnv.GetMethodID (class_ref, "getAddonVersion", "()Ljava/lang/String;");
				// Example: if MyService : PclService overrides AddonVersion and calls
				// base.AddonVersion, a virtual call would hit the Java override, come back through
				// n_GetAddonVersion into MyService, and recurse forever; the non-virtual call
				// below runs PclService's own Java code instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAddonVersion), JniHandleOwnership.TransferLocalRef);
				// The non-virtual branch looks up the method ID on ThresholdClass on every call
				// instead of using the cached id_getAddonVersion.
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddonVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate factory for the Java isDebugLogEnabled override, named in the Register
		/// attribute on IsDebugLogEnabled.
		/// </summary>
		static global::System.Delegate GetIsDebugLogEnabledHandler ()
		{
			if (cb_isDebugLogEnabled == null)
				cb_isDebugLogEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDebugLogEnabled);
			return cb_isDebugLogEnabled;
		}

		/// <summary>
		/// Forwards a Java call of isDebugLogEnabled to the managed property, so a subclass
		/// override decides the value Java sees.
		/// </summary>
		static bool n_IsDebugLogEnabled (IntPtr jnienv, IntPtr native__this)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDebugLogEnabled;
		}

		/// <summary>
		/// Returns the Java boolean isDebugLogEnabled() ("()Z"), with the same virtual or
		/// non-virtual dispatch rule as AddonVersion.
		/// </summary>
		public virtual bool IsDebugLogEnabled {
			[global::Android.Runtime.Register("isDebugLogEnabled", "()Z", "GetIsDebugLogEnabledHandler")]
			get {
				if (id_isDebugLogEnabled == IntPtr.Zero)
					id_isDebugLogEnabled = JNIEnv.GetMethodID (class_ref, "isDebugLogEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDebugLogEnabled);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDebugLogEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate factory for the Java isLogCatSet override.
		/// </summary>
		static global::System.Delegate GetIsLogCatSetHandler ()
		{
			if (cb_isLogCatSet == null)
				cb_isLogCatSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLogCatSet);
			return cb_isLogCatSet;
		}

		/// <summary>
		/// Forwards a Java call of isLogCatSet to the managed property on the wrapper found for
		/// native__this.
		/// </summary>
		static bool n_IsLogCatSet (IntPtr jnienv, IntPtr native__this)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLogCatSet;
		}

		/// <summary>
		/// Returns the Java boolean isLogCatSet(); a subclass calling base reaches the Java
		/// implementation through the non-virtual branch.
		/// </summary>
		public virtual bool IsLogCatSet {
			[global::Android.Runtime.Register("isLogCatSet", "()Z", "GetIsLogCatSetHandler")]
			get {
				if (id_isLogCatSet == IntPtr.Zero)
					id_isLogCatSet = JNIEnv.GetMethodID (class_ref, "isLogCatSet", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLogCatSet);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLogCatSet", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate factory for the Java isSslCertificateKo override.
		/// </summary>
		static global::System.Delegate GetIsSslCertificateKoHandler ()
		{
			if (cb_isSslCertificateKo == null)
				cb_isSslCertificateKo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSslCertificateKo);
			return cb_isSslCertificateKo;
		}

		/// <summary>
		/// Forwards a Java call of isSslCertificateKo to the managed property.
		/// </summary>
		static bool n_IsSslCertificateKo (IntPtr jnienv, IntPtr native__this)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSslCertificateKo;
		}

		/// <summary>
		/// Returns the Java boolean isSslCertificateKo(), dispatched like the other boolean
		/// getters.
		/// </summary>
		public virtual bool IsSslCertificateKo {
			[global::Android.Runtime.Register("isSslCertificateKo", "()Z", "GetIsSslCertificateKoHandler")]
			get {
				if (id_isSslCertificateKo == IntPtr.Zero)
					id_isSslCertificateKo = JNIEnv.GetMethodID (class_ref, "isSslCertificateKo", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSslCertificateKo);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSslCertificateKo", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate factory for the Java getSerialNumber override.
		/// </summary>
		static global::System.Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		/// <summary>
		/// Forwards a Java getSerialNumber call and returns the managed result as a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SerialNumber);
		}

		/// <summary>
		/// Reads the Java getSerialNumber() string; the returned local reference is released once
		/// it has been converted to a .NET string.
		/// </summary>
		public virtual string SerialNumber {
			[global::Android.Runtime.Register("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get {
				if (id_getSerialNumber == IntPtr.Zero)
					id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSerialNumber), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerialNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The callback delegate goes in cb_AddDynamicBridge_II, which belongs to the capitalised
		/// Java method AddDynamicBridge; cb_addDynamicBridge_II, with a lowercase a, is a separate
		/// field.
		/// </summary>
		static global::System.Delegate GetAddDynamicBridgeC_IIHandler ()
		{
			if (cb_AddDynamicBridge_II == null)
				cb_AddDynamicBridge_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_AddDynamicBridgeC_II);
			return cb_AddDynamicBridge_II;
		}

		/// <summary>
		/// Forwards a Java AddDynamicBridge(int, int) call to the managed AddDynamicBridgeC,
		/// keeping the argument order.
		/// </summary>
		static int n_AddDynamicBridgeC_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AddDynamicBridgeC (p0, p1);
		}

		/// <summary>
		/// The managed name carries a C suffix while the Java method is AddDynamicBridge with
		/// signature (II)I, that is two ints in and an int out.
		/// </summary>
		[global::Android.Runtime.Register("AddDynamicBridge", "(II)I", "GetAddDynamicBridgeC_IIHandler")]
		public virtual unsafe int AddDynamicBridgeC (int p0, int p1)
		{
			if (id_AddDynamicBridge_II == IntPtr.Zero)
				id_AddDynamicBridge_II = JNIEnv.GetMethodID (class_ref, "AddDynamicBridge", "(II)I");
			// The argument block is stack-allocated and must hold the values in the order of the
			// JNI signature: p0 in slot 0 and p1 in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_AddDynamicBridge_II, __args);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "AddDynamicBridge", "(II)I"), __args);
		}

		/// <summary>
		/// Cached delegate factory for the Java AddDynamicBridgeLocal override.
		/// </summary>
		static global::System.Delegate GetAddDynamicBridgeLocalC_IIHandler ()
		{
			if (cb_AddDynamicBridgeLocal_II == null)
				cb_AddDynamicBridgeLocal_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_AddDynamicBridgeLocalC_II);
			return cb_AddDynamicBridgeLocal_II;
		}

		/// <summary>
		/// Forwards a Java AddDynamicBridgeLocal(int, int) call to the managed
		/// AddDynamicBridgeLocalC.
		/// </summary>
		static int n_AddDynamicBridgeLocalC_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AddDynamicBridgeLocalC (p0, p1);
		}

		[global::Android.Runtime.Register("AddDynamicBridgeLocal", "(II)I", "GetAddDynamicBridgeLocalC_IIHandler")]
		public virtual unsafe int AddDynamicBridgeLocalC (int p0, int p1)
		{
			if (id_AddDynamicBridgeLocal_II == IntPtr.Zero)
				id_AddDynamicBridgeLocal_II = JNIEnv.GetMethodID (class_ref, "AddDynamicBridgeLocal", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_AddDynamicBridgeLocal_II, __args);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "AddDynamicBridgeLocal", "(II)I"), __args);
		}

		/// <summary>
		/// Cached delegate factory for the Java SetExchangeWaitTime1us override;
		/// cb_setexchangeWaitTime1us_I, with a lowercase e, is a separate field.
		/// </summary>
		static global::System.Delegate GetSetExchangeWaitTime1us_IHandler ()
		{
			if (cb_SetExchangeWaitTime1us_I == null)
				cb_SetExchangeWaitTime1us_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetExchangeWaitTime1us_I);
			return cb_SetExchangeWaitTime1us_I;
		}

		/// <summary>
		/// Forwards a Java SetExchangeWaitTime1us(int) call to the managed method and hands its int
		/// result back.
		/// </summary>
		static int n_SetExchangeWaitTime1us_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetExchangeWaitTime1us (p0);
		}

		/// <summary>
		/// Calls the Java SetExchangeWaitTime1us with one int argument and returns the Java int
		/// result unchanged.
		/// </summary>
		[global::Android.Runtime.Register("SetExchangeWaitTime1us", "(I)I", "GetSetExchangeWaitTime1us_IHandler")]
		public virtual unsafe int SetExchangeWaitTime1us (int p0)
		{
			if (id_SetExchangeWaitTime1us_I == IntPtr.Zero)
				id_SetExchangeWaitTime1us_I = JNIEnv.GetMethodID (class_ref, "SetExchangeWaitTime1us", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_SetExchangeWaitTime1us_I, __args);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetExchangeWaitTime1us", "(I)I"), __args);
		}

		/// <summary>
		/// Cached delegate factory for the Java StartPCLFromJNI override, whose signature takes two
		/// booleans and a String.
		/// </summary>
		static global::System.Delegate GetStartPCLFromJNI_ZZLjava_lang_String_Handler ()
		{
			if (cb_StartPCLFromJNI_ZZLjava_lang_String_ == null)
				cb_StartPCLFromJNI_ZZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr>) n_StartPCLFromJNI_ZZLjava_lang_String_);
			return cb_StartPCLFromJNI_ZZLjava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is converted with DoNotTransfer because the Java caller still
		/// owns that reference; the two booleans arrive already as .NET bools.
		/// </summary>
		static void n_StartPCLFromJNI_ZZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartPCLFromJNI (p0, p1, p2);
		}

		/// <summary>
		/// Calls the Java StartPCLFromJNI(boolean, boolean, String) with no return value; the
		/// string must be turned into a Java object before the call.
		/// </summary>
		[global::Android.Runtime.Register("StartPCLFromJNI", "(ZZLjava/lang/String;)V", "GetStartPCLFromJNI_ZZLjava_lang_String_Handler")]
		public virtual unsafe void StartPCLFromJNI(bool p0, bool p1, string p2)
		{
			if (id_StartPCLFromJNI_ZZLjava_lang_String_ == IntPtr.Zero)
				id_StartPCLFromJNI_ZZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "StartPCLFromJNI", "(ZZLjava/lang/String;)V");
			// NewString creates a local reference that this method owns, so it has to be deleted
			// after the Java call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Both branches pass the same argument block; the early return only skips the
				// non-virtual call, so the finally block still deletes the string.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_StartPCLFromJNI_ZZLjava_lang_String_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StartPCLFromJNI", "(ZZLjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate factory for the Java StopPCLFromJNI override.
		/// </summary>
		static global::System.Delegate GetStopPCLFromJNIHandler ()
		{
			if (cb_StopPCLFromJNI == null)
				cb_StopPCLFromJNI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPCLFromJNI);
			return cb_StopPCLFromJNI;
		}

		/// <summary>
		/// Forwards a Java StopPCLFromJNI call to the managed method, which a subclass may
		/// override.
		/// </summary>
		static void n_StopPCLFromJNI (IntPtr jnienv, IntPtr native__this)
		{
			PclService __this = global::Java.Lang.Object.GetObject<PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPCLFromJNI ();
		}

		/// <summary>
		/// Calls the Java StopPCLFromJNI() with no arguments, so no argument block is built;
		/// dispatch follows the same runtime type check as the other members.
		/// </summary>
		[global::Android.Runtime.Register("StopPCLFromJNI", "()V", "GetStopPCLFromJNIHandler")]
		public virtual unsafe void StopPCLFromJNI ()
		{
			if (id_StopPCLFromJNI == IntPtr.Zero)
				id_StopPCLFromJNI = JNIEnv.GetMethodID (class_ref, "StopPCLFromJNI", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_StopPCLFromJNI);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StopPCLFromJNI", "()V"));
		}
	}
}
