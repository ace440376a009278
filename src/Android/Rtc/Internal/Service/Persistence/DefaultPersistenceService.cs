/*
 * Wraps a Java persistence object built around an Android SharedPreferences instance, and exposes
 * its key listing, clearing and string get/set operations to C#. Each managed call looks up a JNI
 * method ID and caches it. The call then goes to the Java method virtually or, when a managed
 * subclass is involved, nonvirtually on the base Java class. Calls in the other direction run
 * through the static cb_ delegates and n_ methods. When a managed subclass overrides a member,
 * Java calls into these, and they turn JNI handles into managed values and invoke the override.
 * All instances share the static class reference and method IDs.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Persistence
{


    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/class[@name='DefaultPersistenceService']"
    [global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/persistence/DefaultPersistenceService", DoNotGenerateAcw=true)]
    public class DefaultPersistenceService : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService {

        /// <summary>
        /// Cache slot for the global class reference. FindClass fills it on the first read of
        /// class_ref and returns the cached value after that, so every static method-ID lookup
        /// below depends on it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/persistence/DefaultPersistenceService", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the boundary between this wrapper and managed
        /// subclasses. The members below compare GetType() with ThresholdType to choose between
        /// virtual and nonvirtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DefaultPersistenceService); }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected DefaultPersistenceService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Landroid_content_SharedPreferences_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/class[@name='DefaultPersistenceService']/constructor[@name='DefaultPersistenceService' and count(parameter)=1 and parameter[1][@type='android.content.SharedPreferences']]"
        [Register (".ctor", "(Landroid/content/SharedPreferences;)V", "")]
        public unsafe DefaultPersistenceService (global::Android.Content.ISharedPreferences p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already attached to this object, so creating a
            // second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The single SharedPreferences argument is passed to Java as its handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // For a managed subclass, the Java class of that subclass is instantiated by signature
            // so its overrides are reachable from Java. The cached constructor ID of the base
            // class would build the wrong Java type.
            if (GetType () != typeof (DefaultPersistenceService)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/SharedPreferences;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/SharedPreferences;)V", __args);
                return;
            }

            // Exact type only: the constructor ID is resolved once and reused for later instances.
            if (id_ctor_Landroid_content_SharedPreferences_ == IntPtr.Zero)
                id_ctor_Landroid_content_SharedPreferences_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/SharedPreferences;)V");
            // StartCreateInstance allocates the Java object and SetHandle takes over its local
            // reference. FinishCreateInstance then runs the constructor, so the managed wrapper is
            // already bound when the Java constructor body executes.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_SharedPreferences_, __args),
                    JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_SharedPreferences_, __args);
        }

        /// <summary>
        /// Created on first request and kept, so the same native callback delegate is handed out
        /// every time.
        /// </summary>
        static Delegate cb_getAllKeys;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute of AllKeys. The runtime calls it when a
        /// managed subclass overrides AllKeys, and the returned delegate is what the Java
        /// getAllKeys then invokes.
        /// </summary>
        static Delegate GetGetAllKeysHandler ()
        {
            if (cb_getAllKeys == null)
                cb_getAllKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllKeys);
            return cb_getAllKeys;
        }

        /// <summary>
        /// Java-to-managed path. It finds the managed wrapper for the Java this pointer without
        /// taking ownership of it and reads the managed AllKeys. It then returns to Java a new
        /// local reference to a Java list holding those strings.
        /// </summary>
        static IntPtr n_GetAllKeys (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<string>.ToLocalJniHandle (__this.AllKeys);
        }
#pragma warning restore 0169

        static IntPtr id_getAllKeys;
        public unsafe virtual global::System.Collections.Generic.IList<string> AllKeys {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/class[@name='DefaultPersistenceService']/method[@name='getAllKeys' and count(parameter)=0]"
            [Register ("getAllKeys", "()Ljava/util/List;", "GetGetAllKeysHandler")]
            get {
                // A zero ID means the lookup has not happened yet; after the first call the ID is
                // reused.
                if (id_getAllKeys == IntPtr.Zero)
                    id_getAllKeys = JNIEnv.GetMethodID (class_ref, "getAllKeys", "()Ljava/util/List;");
                // When the runtime type is exactly this class, a plain virtual call is made. For a
                // managed subclass, the Java peer's getAllKeys is overridden to call back into
                // managed code, so a virtual call from base.AllKeys would loop back into the
                // override. The nonvirtual call on ThresholdClass runs the original Java body
                // instead. That branch looks its ID up on every call rather than caching it, and
                // the result wraps the returned list, taking over its local reference.
                if (GetType () == ThresholdType)
                    return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllKeys), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllKeys", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_clear;
#pragma warning disable 0169
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Called from Java when a managed subclass overrides Clear; it forwards to the managed
        /// override.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }
#pragma warning restore 0169

        static IntPtr id_clear;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/class[@name='DefaultPersistenceService']/method[@name='clear' and count(parameter)=0]"
        [Register ("clear", "()V", "GetClearHandler")]
        public unsafe virtual void Clear ()
        {
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            // Same virtual or nonvirtual choice as AllKeys, for the same reason.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_clear);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
        }

        static Delegate cb_getValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetValue_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_getValue_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_Ljava_lang_String_);
            return cb_getValue_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java strings to managed strings without freeing the caller's references,
        /// then runs the managed GetValue. The result goes back as a new Java string local
        /// reference.
        /// </summary>
        static IntPtr n_GetValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetValue (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getValue_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/class[@name='DefaultPersistenceService']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual string GetValue (string p0, string p1)
        {
            if (id_getValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            // Each argument becomes a new Java string local reference owned by this method.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                string __rsval;
                // The returned Java string is copied into a managed string, and TransferLocalRef
                // releases its local reference.
                if (GetType () == ThresholdType)
                    __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rsval = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
                return __rsval;
            } finally {
                // Freed in finally so both local references are released whether the call returns
                // or throws. JNI local reference slots are limited, so leaking them in a loop can
                // exhaust the table.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static Delegate cb_setValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetValue_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_setValue_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_String_Ljava_lang_String_);
            return cb_setValue_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for SetValue; the argument references stay owned by the Java
        /// caller.
        /// </summary>
        static void n_SetValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetValue (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_setValue_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/class[@name='DefaultPersistenceService']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("setValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void SetValue (string p0, string p1)
        {
            if (id_setValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // Virtual call for the exact type and nonvirtual call on the base Java class for a
                // managed subclass, as in AllKeys.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setValue_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    }
}
