/*
 * Lets managed code call createCallback on a Java object that implements the
 * CallbackHandlerFactory interface through JNI, and lets Java call a managed implementation of it.
 * The constructor checks the handle's Java type, then keeps the object's runtime class as a global
 * reference. That reference is used for method lookup and is released in Dispose. Calls from
 * managed code to Java look up the method ID once per instance. Calls from Java to managed code go
 * through a cached static delegate that wraps the raw handles before dispatching.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
    [global::Android.Runtime.RegisterAttribute("com/galvalia/android/rtc/internal/service/pubnub/CallbackHandlerFactory", DoNotGenerateAcw = true)]
    internal class ICallbackHandlerFactoryInvoker : Java.Lang.Object, ICallbackHandlerFactory, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// The interface class, found once per type. It is used only by Validate for the instance
        /// check.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/pubnub/CallbackHandlerFactory");

        /// <summary>
        /// Returns the object's concrete runtime class rather than the interface class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ICallbackHandlerFactoryInvoker); }
        }

        IntPtr class_ref;

        public static ICallbackHandlerFactory GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactory>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs before the base constructor, so a handle of the wrong Java type throws
            // InvalidCastException before the wrapper takes ownership of it.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.galvalia.android.rtc.internal.service.pubnub.CallbackHandlerFactory"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing the field after deletion means a second Dispose does not delete the same
            // global reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ICallbackHandlerFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one so it stays
            // valid beyond the current JNI frame, and the local one is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
#pragma warning disable 0169
        static Delegate GetCreateCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler()
        {
            // The delegate is built on first request and reused for later registrations.
            if (cb_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == null)
                cb_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_CreateCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_);
            return cb_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
        }

        static void n_CreateCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because Java still owns both incoming references.
            global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactory __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CreateCallback(p0);
        }
#pragma warning restore 0169

        IntPtr id_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
        public unsafe void CreateCallback(global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0)
        {
            // The ID is cached per instance and resolved against class_ref using the signature for
            // one PubSubscriber argument and a void return.
            if (id_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == IntPtr.Zero)
                id_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNIEnv.GetMethodID(class_ref, "createCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_, __args);
        }
    }
}
