/*
 * Makes the Java AsyncTask subclass PCLFileSharing$ListTask usable from managed code through JNI.
 * The constructor creates the Java object from the enclosing PCLFileSharing instance, one string
 * and an IPCLFileSharingOnList listener, or does nothing if a Java object is already attached.
 * DoInBackground (both overloads) and OnPostExecute each pair a managed method that calls the Java
 * implementation with a static n_ callback. Java reaches that callback through the connector named
 * in the Register attribute, which lets a managed subclass override the method. The class
 * reference, method IDs and delegates are static caches filled on first use.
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
        // Metadata.xml XPath class reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing.ListTask']"
        [global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing$ListTask", DoNotGenerateAcw=true)]
        public class ListTask : global::Android.OS.AsyncTask
        {
            /// <summary>
            /// Cache that JNIEnv.FindClass fills on the first read of class_ref and reuses
            /// afterwards.
            /// </summary>
            internal static global::System.IntPtr java_class_handle;
            /// <summary>
            /// Constructor method ID, resolved on the first construction of an exact ListTask. The
            /// subclass path builds its signature from the type instead and never reads this field.
            /// </summary>
            static global::System.IntPtr id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnList_;
            /// <summary>
            /// Each cb_ field holds a delegate created once by its connector and kept reachable
            /// here. Each id_ field holds a method ID resolved on the first managed call.
            /// </summary>
            static global::System.Delegate cb_doInBackground_arrayLjava_lang_Object_;
            static global::System.IntPtr id_doInBackground_arrayLjava_lang_Object_;
            static global::System.Delegate cb_doInBackground_arrayLjava_lang_Void_;
            static global::System.IntPtr id_doInBackground_arrayLjava_lang_Void_;
            static global::System.Delegate cb_onPostExecute_Ljava_lang_Integer_;
            static global::System.IntPtr id_onPostExecute_Ljava_lang_Integer_;

            /// <summary>
            /// Each access goes through FindClass with the java_class_handle cache, so the class is
            /// looked up only once.
            /// </summary>
            internal static global::System.IntPtr class_ref {
                get {
                    return global::Android.Runtime.JNIEnv.FindClass ("com/ingenico/pclservice/PCLFileSharing$ListTask", ref java_class_handle);
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType decide dispatch. An exact ListTask calls Java
            /// virtually, while a managed subclass calls ListTask's Java method non-virtually.
            /// </summary>
            protected override global::System.IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (global::Com.Ingenico.Pclservice.PCLFileSharing.ListTask); }
            }

            /// <summary>
            /// Used when the runtime wraps a Java object that already exists. transfer says whether
            /// this wrapper takes over javaReference.
            /// </summary>
            protected ListTask (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [global::Android.Runtime.Register (".ctor", "(Lcom/ingenico/pclservice/PCLFileSharing;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnList;)V", "")]
            public unsafe ListTask (global::Com.Ingenico.Pclservice.PCLFileSharing __self, string p1, global::Com.Ingenico.Pclservice.PCLFileSharing.IPCLFileSharingOnList p2)
                : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means the Java object came first and this managed peer is
                // being bound to it, so no new Java object is created.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                // The string becomes a JNI local reference. The finally block deletes it on every
                // exit, including the early subclass return and any exception.
                global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
                try {
                    // The order follows the JNI signature: the enclosing PCLFileSharing first, as
                    // an inner-class constructor requires, then the string, then the listener.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
                    __args [0] = new global::Android.Runtime.JValue (__self);
                    __args [1] = new global::Android.Runtime.JValue (native_p1);
                    __args [2] = new global::Android.Runtime.JValue (p2);
                    // A managed subclass gets its own Java peer, so its constructor signature
                    // starts with the JNI name of GetType().DeclaringType instead of the fixed
                    // outer class. For example, an outer type registered as a/B gives
                    // "(La/B;Ljava/lang/String;...)V".
                    if (GetType () != typeof (global::Com.Ingenico.Pclservice.PCLFileSharing.ListTask)) {
                        // Allocation and construction are split. SetHandle adopts the new object's
                        // local reference before FinishCreateInstance runs the constructor, so the
                        // managed peer is in place if the constructor calls back.
                        SetHandle (
                                global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnList;)V", __args),
                                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnList;)V", __args);
                        return;
                    }

                    // The cached ID belongs to ListTask's own class and is valid only on this
                    // exact-type path.
                    if (id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnList_ == global::System.IntPtr.Zero)
                        id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnList_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ingenico/pclservice/PCLFileSharing;Ljava/lang/String;Lcom/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnList;)V");
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnList_, __args),
                            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ingenico_pclservice_PCLFileSharing_Ljava_lang_String_Lcom_ingenico_pclservice_PCLFileSharing_PCLFileSharingOnList_, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// The runtime calls this connector, named in the doInBackground(Object[]) Register
            /// attribute, to get the delegate for the Java native method. The delegate is created
            /// on the first request.
            /// </summary>
            static global::System.Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Object_ == null)
                    cb_doInBackground_arrayLjava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
                return cb_doInBackground_arrayLjava_lang_Object_;
            }

            /// <summary>
            /// Java-to-managed entry for doInBackground(Object[]). It borrows the array without
            /// ownership, runs the managed override, copies element changes back into the Java
            /// array, and returns the result as a new local reference.
            /// </summary>
            static global::System.IntPtr n_DoInBackground_arrayLjava_lang_Object_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
            {
                global::Com.Ingenico.Pclservice.PCLFileSharing.ListTask __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.ListTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
                global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (p0, native_p0);
                return __ret;
            }

            [global::Android.Runtime.Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
            protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
            {
                // Resolved once against ListTask's class. The subclass branch looks up its own ID
                // instead.
                if (id_doInBackground_arrayLjava_lang_Object_ == global::System.IntPtr.Zero)
                    id_doInBackground_arrayLjava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
                // The arguments go to Java in a temporary array. When p0 is null, the finally
                // block neither copies back nor deletes.
                global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object> (p0);
                try {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                    __args [0] = new global::Android.Runtime.JValue (native_p0);
                    global::Java.Lang.Object __ret;
                    // An exact ListTask dispatches virtually. A subclass calls ListTask's Java
                    // method non-virtually, since a virtual call would return to the managed
                    // override and loop. That branch repeats GetMethodID on every call.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    // TransferLocalRef hands the returned local reference to the wrapper, so it is
                    // not deleted here.
                    return __ret;
                } finally {
                    // Java-side changes to the temporary array are copied into p0 before its local
                    // reference is freed.
                    if (p0 != null) {
                        global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (native_p0, p0);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            /// <summary>
            /// Connector for the typed doInBackground(Void[]) overload that returns Integer. It
            /// creates the delegate once and caches it.
            /// </summary>
            static global::System.Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Void_ == null)
                    cb_doInBackground_arrayLjava_lang_Void_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_DoInBackground_arrayLjava_lang_Void_);
                return cb_doInBackground_arrayLjava_lang_Void_;
            }

            /// <summary>
            /// Same steps as the Object[] callback, applied to the typed overload: borrow the Void
            /// array, run the managed method, copy back, and return the Integer as a fresh local
            /// reference.
            /// </summary>
            static global::System.IntPtr n_DoInBackground_arrayLjava_lang_Void_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
            {
                global::Com.Ingenico.Pclservice.PCLFileSharing.ListTask __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.ListTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
                global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Void> (p0, native_p0);
                return __ret;
            }

            /// <summary>
            /// Bound to the Java signature ([Ljava/lang/Void;)Ljava/lang/Integer;, separate from
            /// the Object[] overload. It is virtual so that a subclass can override it, and its
            /// marshaling and dispatch match the Object[] version.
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
                    // The exact type uses the cached ID virtually. A subclass calls non-virtually
                    // with a freshly looked-up ID, so it does not re-enter its override.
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
            /// Connector for onPostExecute(Integer). It builds the delegate on the first request
            /// and reuses it afterwards.
            /// </summary>
            static global::System.Delegate GetOnPostExecute_Ljava_lang_Integer_Handler ()
            {
                if (cb_onPostExecute_Ljava_lang_Integer_ == null)
                    cb_onPostExecute_Ljava_lang_Integer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnPostExecute_Ljava_lang_Integer_);
                return cb_onPostExecute_Ljava_lang_Integer_;
            }

            /// <summary>
            /// Android's AsyncTask calls onPostExecute with the doInBackground result. The Integer
            /// is wrapped without taking ownership and passed to the managed OnPostExecute.
            /// </summary>
            static void n_OnPostExecute_Ljava_lang_Integer_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
            {
                global::Com.Ingenico.Pclservice.PCLFileSharing.ListTask __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.PCLFileSharing.ListTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                __this.OnPostExecute (p0);
            }

            [global::Android.Runtime.Register ("onPostExecute", "(Ljava/lang/Integer;)V", "GetOnPostExecute_Ljava_lang_Integer_Handler")]
            protected virtual unsafe void OnPostExecute (global::Java.Lang.Integer p0)
            {
                if (id_onPostExecute_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
                    id_onPostExecute_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Ljava/lang/Integer;)V");
                // The Integer is passed by its JNI handle. With a void return there is no result
                // reference to clean up.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (p0);
                // The exact type calls virtually and returns early. A managed subclass reaches the
                // non-virtual call on ListTask's own class, which avoids recursing into its
                // override.
                if (GetType () == ThresholdType) {
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onPostExecute_Ljava_lang_Integer_, __args);
                    return;
                }
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onPostExecute", "(Ljava/lang/Integer;)V"), __args);
            }
        }
    }
}
