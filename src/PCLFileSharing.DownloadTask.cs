/*
 * Makes the Java AsyncTask subclass PCLFileSharing$DownloadTask usable from managed code through
 * JNI. The constructor creates a new Java object from the enclosing PCLFileSharing instance, two
 * strings and an IPCLFileSharingOnDownload listener, or adopts a Java object that already exists.
 * DoInBackground (both overloads) and OnPostExecute each come in two halves. One is a managed
 * method that calls the Java implementation. The other is a static n_ callback that Java reaches
 * through the Get…Handler connector named in the method's Register attribute, so that a managed
 * override can run. The class reference, method IDs and callback delegates are static caches,
 * filled on first use and shared by every instance.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Lang;

namespace Com.Ingenico.Pclservice
{
    public partial class PCLFileSharing
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing.DownloadTask']"
        [global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing$DownloadTask", DoNotGenerateAcw=true)]
        public partial class DownloadTask : global::Android.OS.AsyncTask
        {
            /// <summary>
            /// Filled by JNIEnv.FindClass the first time class_ref is read. Later reads reuse this
            /// reference instead of searching for the class again.
            /// </summary>
            internal static global::System.IntPtr java_class_handle;
            /// <summary>
            /// Constructor method ID. It is zero until the first construction of an exact
            /// DownloadTask and is cached after that. The subclass construction path never reads
            /// it.
            /// </summary>
            static global::System.IntPtr id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDownload_;
            /// <summary>
            /// Each cb_ delegate is created by its Get…Handler connector on the first request and
            /// then stays reachable in this static field. Each id_ method ID is resolved on the
            /// first managed call and reused afterwards.
            /// </summary>
            static global::System.Delegate cb_doInBackground_arrayLjava_lang_Object_;
            static global::System.IntPtr id_doInBackground_arrayLjava_lang_Object_;
            static global::System.Delegate cb_doInBackground_arrayLjava_lang_Void_;
            static global::System.IntPtr id_doInBackground_arrayLjava_lang_Void_;
            static global::System.Delegate cb_onPostExecute_Ljava_lang_Integer_;
            static global::System.IntPtr id_onPostExecute_Ljava_lang_Integer_;

            /// <summary>
            /// Every read goes through FindClass with the java_class_handle cache, so only the
            /// first read actually looks up the class.
            /// </summary>
            internal static global::System.IntPtr class_ref {
                get {
                    return global::Android.Runtime.JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing$DownloadTask", ref java_class_handle);
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType together choose how calls are dispatched. When the
            /// runtime type is exactly ThresholdType, calls go virtually through Java. Otherwise
            /// this class's Java method is called non-virtually.
            /// </summary>
            protected override global::System.IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (global::Com.Ingenico.Pclservice.PCLFileSharing.DownloadTask); }
            }

            /// <summary>
            /// Used when the runtime wraps a Java object that already exists. javaReference is the
            /// handle to adopt, and transfer says whether this wrapper takes ownership of that
            /// reference.
            /// </summary>
            protected DownloadTask (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Binds the Java inner-class constructor: the enclosing PCLFileSharing instance, the
            /// terminal file's path and the local folder it is copied to.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lcom/ingenico/pclservice/PCLFileSharing;Ljava/lang/String;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDownload;)V", "")]
            public unsafe DownloadTask (global::Com.Ingenico.Pclservice.PCLFileSharing __self, string p1, string p2, global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnDownload p3)
                : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // A handle is already set when the Java object was created first and this managed
                // peer is being attached to it. A second Java object must not be made in that
                // case.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                // Both strings become JNI local references. The finally block deletes them on
                // every exit, including the early return taken for subclasses and any exception
                // thrown during construction.
                global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
                global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
                try {
                    // The argument order must match the JNI signature. The enclosing
                    // PCLFileSharing comes first, because an inner-class constructor takes its
                    // outer instance, then the two strings, then the listener.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
                    __args [0] = new global::Android.Runtime.JValue (__self);
                    __args [1] = new global::Android.Runtime.JValue (native_p1);
                    __args [2] = new global::Android.Runtime.JValue (native_p2);
                    __args [3] = new global::Android.Runtime.JValue (p3);
                    // A managed subclass needs its own Java peer, so the signature is rebuilt from
                    // the JNI name of GetType().DeclaringType instead of the fixed outer class.
                    // For example, a subclass nested in a type registered as a/B gets
                    // "(La/B;Ljava/lang/String;Ljava/lang/String;...)V".
                    if (GetType () != typeof (global::Com.Ingenico.Pclservice.PCLFileSharing.DownloadTask)) {
                        // StartCreateInstance allocates the object and SetHandle adopts its local
                        // reference. FinishCreateInstance then runs the constructor with the same
                        // arguments. Splitting it this way gives the managed peer its handle
                        // before any Java constructor code can call back into it.
                        SetHandle (
                                global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDownload;)V", __args),
                                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDownload;)V", __args);
                        return;
                    }

                    // The method ID is looked up once against class_ref and cached. It is valid
                    // only on this exact-type path.
                    if (id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDownload_ == global::System.IntPtr.Zero)
                        id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDownload_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ingenico/pclservice/PCLFileSharing;Ljava/lang/String;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDownload;)V");
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDownload_, __args),
                            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnDownload_, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                }
            }

            /// <summary>
            /// The runtime calls this connector, named in the doInBackground(Object[]) Register
            /// attribute, to get the delegate bound to the Java native method. The delegate is
            /// created on the first request.
            /// </summary>
            static global::System.Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Object_ == null)
                    cb_doInBackground_arrayLjava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
                return cb_doInBackground_arrayLjava_lang_Object_;
            }

            /// <summary>
            /// Entry point when Java calls doInBackground(Object[]) on an object whose managed
            /// subclass overrides it. The array is wrapped without taking ownership and the managed
            /// method runs. Any element changes are copied back into the Java array, and the result
            /// goes back to Java as a new local reference.
            /// </summary>
            static global::System.IntPtr n_DoInBackground_arrayLjava_lang_Object_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
            {
                global::Com.Ingenico.Pclservice.PCLFileSharing.DownloadTask __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.DownloadTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
                global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (p0, native_p0);
                return __ret;
            }

            [global::Android.Runtime.Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
            protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
            {
                // Resolved once against DownloadTask's own class. The subclass branch below does
                // not use it.
                if (id_doInBackground_arrayLjava_lang_Object_ == global::System.IntPtr.Zero)
                    id_doInBackground_arrayLjava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
                // The managed arguments are copied into a temporary Java array for the call. When
                // p0 is null, the finally block skips both copying back and deleting.
                global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object> (p0);
                try {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                    __args [0] = new global::Android.Runtime.JValue (native_p0);
                    global::Java.Lang.Object __ret;
                    // For an exact DownloadTask the call is virtual, so Java picks the
                    // implementation. For a subclass, DownloadTask's Java method is called
                    // non-virtually, because a virtual call would land back in the managed
                    // override and recurse. That branch looks up its method ID on every call.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    // GetObject with TransferLocalRef takes over the local reference that Java
                    // returned, so no separate delete is needed.
                    return __ret;
                } finally {
                    // Copies any changes made on the Java side back into p0 before the temporary
                    // array's local reference is released.
                    if (p0 != null) {
                        global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (native_p0, p0);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            /// <summary>
            /// Connector for the typed doInBackground(Void[]) overload that returns Integer. It
            /// builds its delegate once and caches it in a static field.
            /// </summary>
            static global::System.Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Void_ == null)
                    cb_doInBackground_arrayLjava_lang_Void_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_DoInBackground_arrayLjava_lang_Void_);
                return cb_doInBackground_arrayLjava_lang_Void_;
            }

            /// <summary>
            /// Java-to-managed path for the typed overload. It follows the same steps as the
            /// Object[] callback: borrow the array, run the override, copy the elements back, and
            /// return a fresh local reference to the Integer.
            /// </summary>
            static global::System.IntPtr n_DoInBackground_arrayLjava_lang_Void_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
            {
                global::Com.Ingenico.Pclservice.PCLFileSharing.DownloadTask __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.DownloadTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
                global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Void> (p0, native_p0);
                return __ret;
            }

            /// <summary>
            /// Carries the Java signature ([Ljava/lang/Void;)Ljava/lang/Integer;, which is separate
            /// from the Object[] overload, and is virtual so that subclasses can override it.
            /// Marshaling and dispatch match the Object[] version.
            /// </summary>
            [global::Android.Runtime.Register ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Integer;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
            protected virtual unsafe global::Java.Lang.Integer DoInBackground (params global::Java.Lang.Void[] p0)
            {
                if (id_doInBackground_arrayLjava_lang_Void_ == global::System.IntPtr.Zero)
                    id_doInBackground_arrayLjava_lang_Void_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Integer;");
                global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Void> (p0);
                try {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                    __args [0] = new global::Android.Runtime.JValue (native_p0);
                    global::Java.Lang.Integer __ret;
                    // The exact type calls virtually through the cached ID. A subclass calls
                    // non-virtually with a freshly looked-up ID, so it does not re-enter its own
                    // override.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Void_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Integer;"), __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    if (p0 != null) {
                        global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Void> (native_p0, p0);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            /// <summary>
            /// Connector for onPostExecute(Integer). The delegate is created on the first request
            /// and reused after that.
            /// </summary>
            static global::System.Delegate GetOnPostExecute_Ljava_lang_Integer_Handler ()
            {
                if (cb_onPostExecute_Ljava_lang_Integer_ == null)
                    cb_onPostExecute_Ljava_lang_Integer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnPostExecute_Ljava_lang_Integer_);
                return cb_onPostExecute_Ljava_lang_Integer_;
            }

            /// <summary>
            /// Android's AsyncTask calls onPostExecute with the doInBackground result. The Integer
            /// is wrapped without taking ownership and handed to the managed OnPostExecute.
            /// </summary>
            static void n_OnPostExecute_Ljava_lang_Integer_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
            {
                global::Com.Ingenico.Pclservice.PCLFileSharing.DownloadTask __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.DownloadTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                __this.OnPostExecute (p0);
            }

            [global::Android.Runtime.Register ("onPostExecute", "(Ljava/lang/Integer;)V", "GetOnPostExecute_Ljava_lang_Integer_Handler")]
            protected virtual unsafe void OnPostExecute (global::Java.Lang.Integer p0)
            {
                if (id_onPostExecute_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
                    id_onPostExecute_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Ljava/lang/Integer;)V");
                // The Integer is passed by its JNI handle. The call returns nothing, so there is
                // no result reference to release.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (p0);
                // The exact type dispatches virtually and returns. A managed subclass falls
                // through to the non-virtual call on DownloadTask's own class.
                if (GetType () == ThresholdType) {
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onPostExecute_Ljava_lang_Integer_, __args);
                    return;
                }
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onPostExecute", "(Ljava/lang/Integer;)V"), __args);
            }
        }
    }
}
