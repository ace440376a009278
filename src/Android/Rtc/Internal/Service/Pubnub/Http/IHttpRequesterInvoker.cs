/*
 * Lets C# call a Java object that implements the HTTP requester interface. Get takes a string and
 * an int, PostJson takes a string, a JSON object and an int, and each returns a string. The
 * constructor validates the handle against the interface class and keeps a global reference to the
 * object's runtime class. Both method-ID lookups use that reference, and Dispose releases it. The
 * n_ methods handle calls made from Java into a managed implementation, converting the arguments
 * to managed values and the string result back to a Java string.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http
{


    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/interface[@name='HttpRequester']"
    [global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester", DoNotGenerateAcw=true)]
    internal class IHttpRequesterInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester {
        /// <summary>
        /// Per-invoker global reference to the wrapped object's runtime class; method IDs below are
        /// looked up on it.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IHttpRequesterInvoker); }
        }


        /// <summary>
        /// Resolves the handle through the runtime's object lookup, typed as IHttpRequester.
        /// </summary>
        public static new IHttpRequester GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester> (handle, transfer);
        }

        /// <summary>
        /// Checked against the interface class before the base constructor stores the handle; a
        /// mismatch throws with the object's real class name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.pubnub.http.HttpRequester"));
            return handle;
        }

        /// <summary>
        /// Releases this invoker's global class reference before the base wrapper is disposed, and
        /// zeroes it so a repeat call skips the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs on the handle before the base constructor; afterwards the object's runtime
        /// class is held as a global reference and the temporary local one is dropped.
        /// </summary>
        public IHttpRequesterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached so every registration of a managed Get override uses the same delegate instance.
        /// </summary>
        static Delegate cb_get_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetGet_Ljava_lang_String_IHandler ()
        {
            if (cb_get_Ljava_lang_String_I == null)
                cb_get_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Get_Ljava_lang_String_I);
            return cb_get_Ljava_lang_String_I;
        }

        /// <summary>
        /// Java-to-managed path. The int arrives as a plain value and only the string needs
        /// converting. The managed result becomes a new Java string local reference returned to
        /// Java.
        /// </summary>
        static IntPtr n_Get_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Get (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance because it is looked up on this object's runtime class; zero until the
        /// first Get.
        /// </summary>
        IntPtr id_get_Ljava_lang_String_I;
        public unsafe string Get (string p0, int p1)
        {
            if (id_get_Ljava_lang_String_I == IntPtr.Zero)
                id_get_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;I)Ljava/lang/String;");
            // Local reference for the string argument, deleted after the call; the int goes into
            // the argument array unconverted.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            // Virtual call through the cached ID; the returned Java string is copied and its local
            // reference released.
            string __rsval = global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __rsval;
        }

        static Delegate cb_postJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I;
#pragma warning disable 0169
        static Delegate GetPostJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_IHandler ()
        {
            if (cb_postJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I == null)
                cb_postJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PostJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I);
            return cb_postJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I;
        }

        /// <summary>
        /// Wraps the Java JSON object in its managed peer without taking over the Java caller's
        /// reference, then calls the managed PostJson.
        /// </summary>
        static IntPtr n_PostJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Gson.JsonObject p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.JsonObject> (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.PostJson (p0, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_postJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I;
        public unsafe string PostJson (string p0, global::Com.Galvalia.Gson.JsonObject p1, int p2)
        {
            if (id_postJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I == IntPtr.Zero)
                id_postJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I = JNIEnv.GetMethodID (class_ref, "postJson", "(Ljava/lang/String;Lcom/galvalia/gson/JsonObject;I)Ljava/lang/String;");
            // Only p0 needs a new local reference. p1 is passed as the handle of its existing Java
            // peer and p2 as an int, so native_p0 is the only reference deleted afterwards.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            string __rsval = global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_postJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_I, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __rsval;
        }

        /// <summary>
        /// Interface class loaded at type initialization and used by Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester");
    }
}
