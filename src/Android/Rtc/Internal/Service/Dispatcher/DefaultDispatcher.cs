/*
 * Lets .NET code create and drive a Java dispatcher object through JNI, and lets Java call back
 * into managed overrides. Each outward method looks up its Java method ID once, caches it in a
 * static field, and forwards its arguments to the Java object held in Handle. Calls from Java
 * enter through the static n_ methods, which the Get...Handler methods wrap as delegates; they
 * find the managed wrapper for the Java receiver and call the virtual managed method. The nested
 * Runner wraps a Java Runnable built from two dispatchers, a dispatchable and a boolean, and
 * forwards run the same way.
 */
using Android.Runtime;
using System;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher
{
    [global::Android.Runtime.RegisterAttribute("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher", DoNotGenerateAcw = true)]
    public class DefaultDispatcher : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher
    {

        /// <summary>
        /// Filled by JNIEnv.FindClass on the first read of class_ref; later reads reuse this cached
        /// class reference instead of searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Hides the base class_ref so method IDs are resolved against this Java class and not
        /// against java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher", ref java_class_handle);
            }
        }

        /// <summary>
        /// The methods compare GetType() with ThresholdType to tell an exact DefaultDispatcher from
        /// a managed subclass; in the subclass case the call is made non-virtually against this
        /// class.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(DefaultDispatcher); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the passed reference.
        /// </summary>
        protected DefaultDispatcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_;
        /// <summary>
        /// Creates a new Java DefaultDispatcher that takes p0. The base call passes IntPtr.Zero, so
        /// no Java object exists until the body creates one.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/galvalia/android/rtc/internal/CallbackHandler;)V", "")]
        public unsafe DefaultDispatcher(global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached to this wrapper, and
            // creating another would give one wrapper two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            // The argument block is on the stack and is only valid for the JNI calls inside this
            // constructor.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);

            // For a managed subclass, the Java type to build comes from GetType() and not from
            // class_ref, so the subclass's own Java peer is created; the signature string must
            // match the Java constructor exactly.
            if (GetType() != typeof(DefaultDispatcher))
            {

                // Allocation and the constructor call are separate steps, so the handle is stored
                // on this wrapper before the Java constructor runs. TransferLocalRef makes the
                // wrapper take over the local reference that StartCreateInstance returns.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lcom/galvalia/android/rtc/internal/CallbackHandler;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/galvalia/android/rtc/internal/CallbackHandler;)V", __args);
                return;
            }

            // The constructor ID is resolved on the first exact-type construction and reused for
            // every later one.
            if (id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_ == IntPtr.Zero)
                id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/CallbackHandler;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_, __args);
        }

        /// <summary>
        /// Holding the delegate in a static field keeps it referenced, so the garbage collector
        /// cannot reclaim it while Java may still call it.
        /// </summary>
        static Delegate cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;

        /// <summary>
        /// Named in the RegisterAttribute on DispatchOnMainThread; the runtime asks for this
        /// delegate when it binds the Java method to n_DispatchOnMainThread.
        /// JNINativeWrapper.CreateDelegate wraps the method so it can be called from Java.
        /// </summary>
        static Delegate GetDispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Handler()
        {
            if (cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ == null)
                cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_);
            return cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
        }

        /// <summary>
        /// Both the receiver and the argument are looked up with DoNotTransfer because their
        /// references belong to the running JNI call. The final call is virtual, so a managed
        /// override of DispatchOnMainThread is the one that runs.
        /// </summary>
        static void n_DispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DispatchOnMainThread(p0);
        }

        static IntPtr id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
        /// <summary>
        /// Example: on a plain DefaultDispatcher, GetType() equals ThresholdType and CallVoidMethod
        /// dispatches virtually. On a managed subclass a virtual call would reach the subclass's
        /// Java peer and come straight back into the override, so the call is made non-virtually to
        /// this class's Java code. That branch looks up the method ID again on every call rather
        /// than caching it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V", "GetDispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Handler")]
        public virtual unsafe void DispatchOnMainThread(global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0)
        {
            if (id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ == IntPtr.Zero)
                id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ = JNIEnv.GetMethodID(class_ref, "dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V");

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V"), __args);
        }

        /// <summary>
        /// Cached for the same reason as the dispatch delegate: it must stay referenced while Java
        /// can call n_Stop.
        /// </summary>
        static Delegate cb_stop;

        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Stop);
            return cb_stop;
        }

        /// <summary>
        /// Java's stop on a managed subclass lands here and is routed to the managed virtual Stop.
        /// </summary>
        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Stop();
        }

        static IntPtr id_stop;
        /// <summary>
        /// Follows the same virtual or non-virtual choice as DispatchOnMainThread, with no
        /// arguments to marshal.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("stop", "()V", "GetStopHandler")]
        public virtual unsafe void Stop()
        {
            if (id_stop == IntPtr.Zero)
                id_stop = JNIEnv.GetMethodID(class_ref, "stop", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_stop);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stop", "()V"));
        }

        /// <summary>
        /// Binds the Java class DefaultDispatcher$Runner. It keeps its own class cache and method
        /// IDs, separate from those of the enclosing DefaultDispatcher.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher$Runner", DoNotGenerateAcw = true)]
        public class Runner : global::Java.Lang.Object, global::Java.Lang.IRunnable
        {

            /// <summary>
            /// Holds the Runner class reference, not the outer class's.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static new IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher$Runner", ref java_class_handle);
                }
            }

            protected override global::System.IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(Runner); }
            }

            protected Runner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Z;
            /// <summary>
            /// The Java signature lists DefaultDispatcher twice. __self fills the first slot, which
            /// is typed by the enclosing class, and p0 fills the second. p2 goes over as a JNI
            /// boolean, written Z.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/natives/Dispatchable;Z)V", "")]
            public unsafe Runner(global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher __self, global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p1, bool p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(__self);
                __args[1] = new JValue(p0);
                __args[2] = new JValue(p1);
                __args[3] = new JValue(p2);

                // For a subclass, the first parameter type is taken from GetType().DeclaringType.
                // Example: a Runner subclass nested in a type whose JNI name is a/B produces the
                // signature starting "(La/B;Lcom/galvalia/...". The signature is built again for
                // each of the two calls.
                if (GetType() != typeof(Runner))
                {

                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/natives/Dispatchable;Z)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/natives/Dispatchable;Z)V", __args);
                    return;
                }

                if (id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Z == IntPtr.Zero)
                    id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Z = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/natives/Dispatchable;Z)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Z, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Z, __args);
            }

            /// <summary>
            /// Kept in a static field so the delegate stays alive while Java can call n_Run.
            /// </summary>
            static Delegate cb_run;

            static Delegate GetRunHandler()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Run);
                return cb_run;
            }

            /// <summary>
            /// Entry point for Java's run on a managed subclass; it calls the virtual Run so the
            /// override executes.
            /// </summary>
            static void n_Run(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher.Runner __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher.Runner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Run();
            }

            static IntPtr id_run;
            /// <summary>
            /// The exact-type check decides between a virtual call and a non-virtual call against
            /// ThresholdClass, for the same reason as in DefaultDispatcher.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("run", "()V", "GetRunHandler")]
            public virtual unsafe void Run()
            {
                if (id_run == IntPtr.Zero)
                    id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_run);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "run", "()V"));
            }
        }
    }
}
