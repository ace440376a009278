/*
 * Lets C# call a Java object that implements the HTTP requester factory interface. The constructor
 * first checks that the handle is an instance of that interface. It then keeps a global reference
 * to the object's own runtime class so CreateHttpRequester can look its method up there, and
 * Dispose releases that reference. n_CreateHttpRequester covers the opposite direction, letting
 * Java call a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http
{


    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/interface[@name='HttpRequesterFactory']"
    [global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/http/HttpRequesterFactory", DoNotGenerateAcw=true)]
    internal class IHttpRequesterFactoryInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactory {
        /// <summary>
        /// Global reference to the runtime class of the wrapped object, one per invoker; it is zero
        /// after Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IHttpRequesterFactoryInvoker); }
        }


        /// <summary>
        /// Resolves the handle through the runtime's object lookup and returns it typed as the
        /// interface.
        /// </summary>
        public static new IHttpRequesterFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactory> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor sees the handle, so a Java object that does not
        /// implement the interface is rejected with an InvalidCastException naming its actual
        /// class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.pubnub.http.HttpRequesterFactory"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes it, so a second Dispose leaves it
        /// alone.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IHttpRequesterFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one and then
            // freed at once. The global reference stays valid across calls and threads.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_createHttpRequester;
#pragma warning disable 0169
        static Delegate GetCreateHttpRequesterHandler ()
        {
            if (cb_createHttpRequester == null)
                cb_createHttpRequester = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateHttpRequester);
            return cb_createHttpRequester;
        }

        /// <summary>
        /// Java-to-managed path: invokes a managed factory and returns a local reference to the
        /// Java peer of the requester it creates.
        /// </summary>
        static IntPtr n_CreateHttpRequester (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactory __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CreateHttpRequester ());
        }
#pragma warning restore 0169

        /// <summary>
        /// An instance field rather than a static one, because the ID is resolved against this
        /// instance's runtime class.
        /// </summary>
        IntPtr id_createHttpRequester;
        public unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester CreateHttpRequester ()
        {
            if (id_createHttpRequester == IntPtr.Zero)
                id_createHttpRequester = JNIEnv.GetMethodID (class_ref, "createHttpRequester", "()Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;");
            // Calls the Java method virtually and wraps the returned requester as IHttpRequester,
            // taking over the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester> (JNIEnv.CallObjectMethod  (Handle, id_createHttpRequester), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Class reference of the interface itself, loaded when the type is initialized and read by
        /// Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/http/HttpRequesterFactory");
    }
}
