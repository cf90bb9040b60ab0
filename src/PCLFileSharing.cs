/*
 * Lets managed code drive a Java file-sharing class and its nested AsyncTask subclass over JNI,
 * and lets Java call back into managed overrides. Each Java method has three parts that work
 * together: a public virtual wrapper that packs arguments into a JValue array and calls Java, a
 * static n_ method that Java enters when a managed subclass overrides the method, and a
 * Get…Handler that builds and caches the delegate for that n_ method. Class references and method
 * IDs are looked up on first use and cached in static fields shared by every instance. Wrappers
 * call Java virtually when the object is exactly the bound type and non-virtually otherwise.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	public partial class PCLFileSharing
	{
		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument in class_ref; IntPtr.Zero until
		/// the first lookup, after which every instance shares the cached class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI method ID of the no-argument Java constructor; zero until the exact-type path of the
		/// public constructor first resolves it.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field caches the delegate built by its Get…Handler, so every registration
		/// reuses one delegate that stays reachable through the static field. Each id_ field caches
		/// a JNI method ID and stays zero until its wrapper first runs.
		/// </summary>
		static Delegate cb_startAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_;
		static IntPtr id_startAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_;
		static Delegate cb_startAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_;
		static IntPtr id_startAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_;
		static Delegate cb_stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_;
		static IntPtr id_stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_;
		static Delegate cb_upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_;
		static IntPtr id_upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_;
		static Delegate cb_upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_;
		static IntPtr id_upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_;

		/// <summary>
		/// Resolves the Java class once and returns the cached handle on later reads; the wrappers
		/// below use it both for method lookup and as the threshold class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what each wrapper compares against GetType() to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PCLFileSharing); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PCLFileSharing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance to back this managed object; the base call starts with no
		/// handle, and the steps below attach one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public PCLFileSharing () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this peer, so
			// creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass's own Java type by
			// signature, so Java calls can reach the subclass's overrides instead of the bound
			// class.
			if (GetType () != typeof (PCLFileSharing)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// Exact-type path: the constructor ID is resolved once and reused, unlike the subclass
			// path, which goes by type and signature each time.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and the constructor call are split so that SetHandle attaches the peer
			// before the Java constructor runs; TransferLocalRef hands the new local reference to
			// this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Named in the third argument of the Register attribute below; returns the delegate Java
		/// uses for the n_ method and creates it only on the first request.
		/// </summary>
		static Delegate GetStartAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_Handler ()
		{
			if (cb_startAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ == null)
				cb_startAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr> (n_StartAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_));
			return cb_startAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_;
		}

		/// <summary>
		/// Entry point from Java. Raw handles are wrapped with DoNotTransfer because Java still
		/// owns those references. The int p2 needs no conversion. The call goes through the virtual
		/// method, so a managed override receives it.
		/// </summary>
		static void n_StartAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			PCLFileSharing __this = Java.Lang.Object.GetObject<PCLFileSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			PCLFileSharing.IPCLFileSharingOnStart p3 = Java.Lang.Object.GetObject<PCLFileSharing.IPCLFileSharingOnStart> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.StartAndLaunchDoUpdate (p0, p1, p2, p3);
		}

		/// <summary>
		/// The name and JNI signature here must match the Java method exactly, or GetMethodID fails
		/// at call time.
		/// </summary>
		[Register ("startAndLaunchDoUpdate", "(Landroid/content/Context;Ljava/lang/String;ILcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart;)V", "GetStartAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_Handler")]
		public virtual unsafe void StartAndLaunchDoUpdate (Android.Content.Context p0, string p1, int p2, PCLFileSharing.IPCLFileSharingOnStart p3)
		{
			// Lazy lookup: the first call resolves the ID and stores it, and later calls skip the
			// lookup.
			if (id_startAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ == IntPtr.Zero)
				id_startAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ = JNIEnv.GetMethodID (class_ref, "startAndLaunchDoUpdate", "(Landroid/content/Context;Ljava/lang/String;ILcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart;)V");
			// The managed string becomes a Java string local reference; the finally below deletes
			// it even if the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slots follow the signature order: Context, String, int, callback. A mismatch
				// would pass wrong values to Java.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// When the object is exactly this type, the cached ID is called virtually, so
				// Java-side dispatch is normal.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_startAndLaunchDoUpdate_Landroid_content_Context_Ljava_lang_String_ILcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_, __args);
					return;
				}
				// For a managed subclass, its Java peer overrides this method with one that calls
				// back into managed code, so a virtual call here could re-enter the override. The
				// non-virtual call on ThresholdClass targets the bound implementation instead, for
				// example when an override calls base.StartAndLaunchDoUpdate. This path looks the
				// ID up on every call rather than caching it.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startAndLaunchDoUpdate", "(Landroid/content/Context;Ljava/lang/String;ILcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart;)V"), __args);
			} finally {
				// Releases the Java string local reference made before the try; the Java method
				// has finished with it by now.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Returns the cached delegate for n_StartAsLLTMode…, building it on first request; the
		/// Register attribute on StartAsLLTMode names this method.
		/// </summary>
		static Delegate GetStartAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_Handler ()
		{
			if (cb_startAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ == null)
				cb_startAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_StartAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_));
			return cb_startAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_;
		}

		/// <summary>
		/// Java entry for overridden startAsLLTMode: it wraps the context, string and callback
		/// without taking ownership, then dispatches through the virtual method.
		/// </summary>
		static void n_StartAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			PCLFileSharing __this = Java.Lang.Object.GetObject<PCLFileSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			PCLFileSharing.IPCLFileSharingOnStart p2 = Java.Lang.Object.GetObject<PCLFileSharing.IPCLFileSharingOnStart> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartAsLLTMode (p0, p1, p2);
		}

		/// <summary>
		/// Same marshalling pattern as StartAndLaunchDoUpdate, minus the int: three reference
		/// arguments and no return value.
		/// </summary>
		[Register ("startAsLLTMode", "(Landroid/content/Context;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart;)V", "GetStartAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_Handler")]
		public virtual unsafe void StartAsLLTMode (Android.Content.Context p0, string p1, PCLFileSharing.IPCLFileSharingOnStart p2)
		{
			if (id_startAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ == IntPtr.Zero)
				id_startAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_ = JNIEnv.GetMethodID (class_ref, "startAsLLTMode", "(Landroid/content/Context;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart;)V");
			// Only the string needs a local reference of its own. Context and callback go into
			// JValue directly from their existing handles, so only this one is deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in signature order: Context, String, callback.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Virtual call only for the exact bound type; subclasses take the non-virtual
				// branch so an override calling base does not loop.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_startAsLLTMode_Landroid_content_Context_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStart_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startAsLLTMode", "(Landroid/content/Context;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for n_Stop…, which takes only the object and one
		/// callback handle.
		/// </summary>
		static Delegate GetStop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_Handler ()
		{
			if (cb_stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_ == null)
				cb_stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_));
			return cb_stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_;
		}

		/// <summary>
		/// Java entry for overridden stop: it wraps the callback with DoNotTransfer and forwards it
		/// to the virtual Stop.
		/// </summary>
		static void n_Stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PCLFileSharing __this = Java.Lang.Object.GetObject<PCLFileSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PCLFileSharing.IPCLFileSharingOnStop p0 = Java.Lang.Object.GetObject<PCLFileSharing.IPCLFileSharingOnStop> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Stop (p0);
		}

		/// <summary>
		/// No string argument here, so no local reference is created and no try/finally is needed.
		/// </summary>
		[Register ("stop", "(Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStop;)V", "GetStop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_Handler")]
		public virtual unsafe void Stop (PCLFileSharing.IPCLFileSharingOnStop p0)
		{
			if (id_stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_ == IntPtr.Zero)
				id_stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_ = JNIEnv.GetMethodID (class_ref, "stop", "(Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStop;)V");
			// The callback's existing handle goes straight into the single slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same dispatch rule as the other wrappers: a virtual call for the exact type,
			// otherwise non-virtual on ThresholdClass.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_stop_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnStop_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "(Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStop;)V"), __args);
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the single-file upload entry point.
		/// </summary>
		static Delegate GetUpload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_Handler ()
		{
			if (cb_upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_ == null)
				cb_upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_));
			return cb_upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_;
		}

		/// <summary>
		/// Java entry for overridden upload(File, String, …): each argument is wrapped without
		/// ownership, then the call goes to the single-file Upload overload.
		/// </summary>
		static void n_Upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			PCLFileSharing __this = Java.Lang.Object.GetObject<PCLFileSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.IO.File p0 = Java.Lang.Object.GetObject<Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			PCLFileSharing.IPCLFileSharingOnUpload p2 = Java.Lang.Object.GetObject<PCLFileSharing.IPCLFileSharingOnUpload> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Upload (p0, p1, p2);
		}

		/// <summary>
		/// This overload and the list overload below share the Java name upload; only their JNI
		/// signatures tell them apart, so each caches its own method ID.
		/// </summary>
		[Register ("upload", "(Ljava/io/File;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUpload;)V", "GetUpload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_Handler")]
		public virtual unsafe void Upload (Java.IO.File p0, string p1, PCLFileSharing.IPCLFileSharingOnUpload p2)
		{
			if (id_upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_ == IntPtr.Zero)
				id_upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_ = JNIEnv.GetMethodID (class_ref, "upload", "(Ljava/io/File;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUpload;)V");
			// The string local reference is created before the try so the finally always has a
			// valid handle to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slots in signature order: File, String, upload callback.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A virtual call only when GetType() equals ThresholdType.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_upload_Ljava_io_File_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUpload_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "upload", "(Ljava/io/File;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUpload;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the list upload entry point.
		/// </summary>
		static Delegate GetUpload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_Handler ()
		{
			if (cb_upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_ == null)
				cb_upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_));
			return cb_upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_;
		}

		/// <summary>
		/// Java entry for overridden upload(List, String, …): the Java list is wrapped as an IList
		/// of File through JavaList, without taking ownership, before the list overload of Upload
		/// is called.
		/// </summary>
		static void n_Upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			PCLFileSharing __this = Java.Lang.Object.GetObject<PCLFileSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IList<Java.IO.File> p0 = JavaList<Java.IO.File>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			PCLFileSharing.IPCLFileSharingOnUploads p2 = Java.Lang.Object.GetObject<PCLFileSharing.IPCLFileSharingOnUploads> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Upload (p0, p1, p2);
		}

		/// <summary>
		/// The list overload: the parameter type is java.util.List in the signature, which is what
		/// separates it from the File overload at the JNI level.
		/// </summary>
		[Register ("upload", "(Ljava/util/List;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUploads;)V", "GetUpload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_Handler")]
		public virtual unsafe void Upload (System.Collections.Generic.IList<Java.IO.File> p0, string p1, PCLFileSharing.IPCLFileSharingOnUploads p2)
		{
			if (id_upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_ == IntPtr.Zero)
				id_upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_ = JNIEnv.GetMethodID (class_ref, "upload", "(Ljava/util/List;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUploads;)V");
			// Both the list and the string get their own local references here, and both are
			// deleted in finally whether or not the call succeeds.
			IntPtr native_p0 = JavaList<Java.IO.File>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot 0 takes the converted list handle rather than p0 itself, because an IList
				// has no JNI handle of its own.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Exact type: virtual call through the cached ID.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_upload_Ljava_util_List_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnUploads_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "upload", "(Ljava/util/List;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUploads;)V"), __args);
			} finally {
				// Deleting both references keeps repeated uploads from piling up local references
				// in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds a Java inner class that extends AsyncTask. DoNotGenerateAcw = true marks that the
		/// Java class already exists, so no callable wrapper is produced for it.
		/// </summary>
		[Register ("com/ingenico/pclservice/PCLFileSharing$DeleteFileTask", DoNotGenerateAcw = true)]
		public class DeleteFileTask : Android.OS.AsyncTask
		{
			/// <summary>
			/// A class-reference cache separate from the outer class's, since this is a distinct
			/// Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Constructor ID for the three-argument Java constructor; resolved on the exact-type
			/// path only.
			/// </summary>
			static IntPtr id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDelete_;
			/// <summary>
			/// Two doInBackground pairs are cached: the Object[] form matching AsyncTask's erased
			/// signature, and the Void[]-to-Integer form that is specific to this class.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Object_;
			static IntPtr id_doInBackground_arrayLjava_lang_Object_;
			static Delegate cb_doInBackground_arrayLjava_lang_Void_;
			static IntPtr id_doInBackground_arrayLjava_lang_Void_;
			static Delegate cb_onPostExecute_Ljava_lang_Integer_;
			static IntPtr id_onPostExecute_Ljava_lang_Integer_;

			/// <summary>
			/// The nested Java class name uses $ to separate the inner class from its outer class,
			/// as JNI requires.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing$DeleteFileTask", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in each wrapper to choose the dispatch path.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (PCLFileSharing.DeleteFileTask); }
			}

			/// <summary>
			/// Wraps an existing Java task object; transfer decides ownership of the reference.
			/// </summary>
			protected DeleteFileTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// As an inner Java class, its constructor takes the enclosing instance first, which is
			/// why __self fills slot 0 ahead of p1 and p2.
			/// </summary>
			[Register (".ctor", "(Lcom/ingenico/pclservice/PCLFileSharing;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDelete;)V", "")]
			public unsafe DeleteFileTask (PCLFileSharing __self, string p1, PCLFileSharing.IPCLFileSharingOnDelete p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				// Converted before the try so the string reference is released in finally on every
				// path, including the early return for subclasses.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					// For a managed subclass, the signature is built at run time, with the JNI
					// name of the runtime type's declaring type as the first parameter type, and
					// the instance is created from the subclass's Java type.
					if (GetType () != typeof (PCLFileSharing.DeleteFileTask)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDelete;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDelete;)V", __args);
						return;
					}

					// Exact-type path: the constructor ID is resolved once against class_ref and
					// reused.
					if (id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDelete_ == IntPtr.Zero)
						id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDelete_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ingenico/pclservice/PCLFileSharing;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDelete;)V");
					// SetHandle runs between allocation and the constructor call, so the peer is
					// attached before Java construction finishes.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDelete_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDelete_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Lazily builds and caches the delegate for the Object[] form of doInBackground.
			/// </summary>
			static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Object_ == null)
					cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DoInBackground_arrayLjava_lang_Object_));
				return cb_doInBackground_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Java entry for the erased doInBackground. It copies the Java array into a managed
			/// array, calls the override, then copies the elements back so Java sees any changes.
			/// The result goes back as a new local handle.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				PCLFileSharing.DeleteFileTask __this = Java.Lang.Object.GetObject<PCLFileSharing.DeleteFileTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object[] p0 = (Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
				if (p0 != null)
					JNIEnv.CopyArray<Java.Lang.Object> (p0, native_p0);
				return __ret;
			}

			/// <summary>
			/// Overrides AsyncTask's Object[] form, so an ordinary AsyncTask call on this task
			/// reaches the Java class's doInBackground.
			/// </summary>
			[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
			protected override unsafe Java.Lang.Object DoInBackground (params Java.Lang.Object[] p0)
			{
				if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
				// A fresh Java array is built from p0 for the call; the finally copies its
				// elements back into p0 and then frees it, skipping both steps when p0 is null.
				IntPtr native_p0 = JNIEnv.NewArray<Java.Lang.Object> (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					Java.Lang.Object __ret;
					// TransferLocalRef makes the returned object own the local reference that Java
					// handed back.
					if (GetType () == ThresholdType)
						__ret = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray<Java.Lang.Object> (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Lazily builds and caches the delegate for the typed Void[] form.
			/// </summary>
			static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Void_ == null)
					cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DoInBackground_arrayLjava_lang_Void_));
				return cb_doInBackground_arrayLjava_lang_Void_;
			}

			/// <summary>
			/// Java entry for the typed doInBackground. It follows the same array round trip as the
			/// Object[] form, but with Void elements and an Integer result.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				PCLFileSharing.DeleteFileTask __this = Java.Lang.Object.GetObject<PCLFileSharing.DeleteFileTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Void[] p0 = (Java.Lang.Void[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Void));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
				if (p0 != null)
					JNIEnv.CopyArray<Java.Lang.Void> (p0, native_p0);
				return __ret;
			}

			/// <summary>
			/// The typed form declared by this Java class, distinct from the erased override above
			/// only through its JNI signature and return type.
			/// </summary>
			[Register ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Integer;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
			protected virtual unsafe Java.Lang.Integer DoInBackground (params Java.Lang.Void[] p0)
			{
				if (id_doInBackground_arrayLjava_lang_Void_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Integer;");
				// The array round trip matches the Object[] form: build, call, copy back, then
				// delete, all skipped for a null p0.
				IntPtr native_p0 = JNIEnv.NewArray<Java.Lang.Void> (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					Java.Lang.Integer __ret;
					// Exact type calls virtually through the cached ID; a subclass calls
					// non-virtually so its override can reach the Java implementation.
					if (GetType () == ThresholdType)
						__ret = Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Void_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Integer;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray<Java.Lang.Void> (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Lazily builds and caches the delegate for onPostExecute(Integer).
			/// </summary>
			static Delegate GetOnPostExecute_Ljava_lang_Integer_Handler ()
			{
				if (cb_onPostExecute_Ljava_lang_Integer_ == null)
					cb_onPostExecute_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnPostExecute_Ljava_lang_Integer_));
				return cb_onPostExecute_Ljava_lang_Integer_;
			}

			/// <summary>
			/// Java entry for overridden onPostExecute: it wraps the Integer result without
			/// ownership and forwards it to the virtual method.
			/// </summary>
			static void n_OnPostExecute_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				PCLFileSharing.DeleteFileTask __this = Java.Lang.Object.GetObject<PCLFileSharing.DeleteFileTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Integer p0 = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPostExecute (p0);
			}

			/// <summary>
			/// Receives the Integer that doInBackground produced; the wrapper passes it to Java as
			/// a single reference argument.
			/// </summary>
			[Register ("onPostExecute", "(Ljava/lang/Integer;)V", "GetOnPostExecute_Ljava_lang_Integer_Handler")]
			protected virtual unsafe void OnPostExecute (Java.Lang.Integer p0)
			{
				if (id_onPostExecute_Ljava_lang_Integer_ == IntPtr.Zero)
					id_onPostExecute_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Ljava/lang/Integer;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A virtual call only for the exact bound type; otherwise the ID is looked up and
				// called non-virtually on ThresholdClass.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onPostExecute_Ljava_lang_Integer_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostExecute", "(Ljava/lang/Integer;)V"), __args);
			}
		}
	}
}
