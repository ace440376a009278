/*
 * Wraps any Java object that implements the dispatcher interface so that .NET code can call it as
 * an IDispatcher. Construction first checks the object's Java type in Validate. It then keeps a
 * global reference to the object's own runtime class in class_ref, which method lookups and
 * ThresholdClass use and which Dispose releases. Outward calls go virtually through a method ID
 * cached on the instance; the static handler and n_ method route Java calls back to a managed
 * IDispatcher.
 */
using Android.Runtime;
using System;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher
{
    [global::Android.Runtime.RegisterAttribute("com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher", DoNotGenerateAcw = true)]
    internal class IDispatcherInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher
    {
        /// <summary>
        /// Holds the concrete Java class of this particular object as a global reference. Another
        /// instance may wrap a different implementing class, so this value is kept per instance.
        /// </summary>
        IntPtr class_ref;

        static Delegate cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;

        static Delegate GetDispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Handler()
        {
            if (cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ == null)
                cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_);
            return cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
        }

        static void n_DispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DispatchOnMainThread(p0);
        }

        /// <summary>
        /// Cached per instance because it is resolved against this instance's class_ref.
        /// </summary>
        IntPtr id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;

        /// <summary>
        /// There is no subclass branch here; the call is always virtual, so the Java object's own
        /// implementation runs.
        /// </summary>
        public unsafe void DispatchOnMainThread(global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0)
        {
            if (id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ == IntPtr.Zero)
                id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ = JNIEnv.GetMethodID(class_ref, "dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_, __args);
        }

        /// <summary>
        /// Resolved once when the type is initialised. Validate is the only code that reads it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher");

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IDispatcherInvoker); }
        }

        public static global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before any wrapper state is set up. A handle of
        /// the wrong Java type therefore throws InvalidCastException, naming its actual class, and
        /// is never wrapped.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.galvalia.android.rtc.internal.service.dispatcher.Dispatcher"));
            return handle;
        }

        /// <summary>
        /// A global reference is not released automatically, so it is deleted here. Zeroing the
        /// field stops a repeated Dispose from deleting it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IDispatcherInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference so later calls can use it, and then the
            // local reference is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }
    }
}
