/*
 * Exposes the static Java encode method, which takes one string and returns a string, to C#. The
 * class is sealed and has no public constructor, so callers use it through Encode. The Java class
 * reference and the static method ID are looked up once and then cached.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http
{


    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/class[@name='UriEncoder']"
    [global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/http/UriEncoder", DoNotGenerateAcw=true)]
    public sealed class UriEncoder : global::Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/http/UriEncoder", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (UriEncoder); }
        }

        /// <summary>
        /// Wraps an existing Java instance for the runtime; it does not create a new Java object.
        /// </summary>
        internal UriEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_encode_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/class[@name='UriEncoder']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("encode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string Encode (string p0)
        {
            // Uses GetStaticMethodID because encode is static; the ID is cached after the first
            // call.
            if (id_encode_Ljava_lang_String_ == IntPtr.Zero)
                id_encode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "encode", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // No instance handle is involved: the call targets the class reference itself. The
                // returned Java string is copied to a managed string and its local reference
                // released.
                string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_encode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __rsval;
            } finally {
                // The argument's local reference is freed even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
