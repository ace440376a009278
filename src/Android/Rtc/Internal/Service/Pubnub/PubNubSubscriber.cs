/*
 * Exposes a Java subscriber class and its nested thread class to managed code through JNI, so C#
 * callers can construct it, read its state and drive subscribe, unsubscribe and callback
 * registration. Each member looks up its Java method ID once, caches it in a static field, and
 * then calls it: a virtual call when the object is exactly the bound type, or a non-virtual call
 * against the Java class when it is a managed subclass. Calls from Java into managed code take the
 * reverse path. A static handler builds a delegate once, Java invokes it, and it finds the wrapper
 * for the Java object and calls the virtual member, so C# overrides run. The nested thread type
 * repeats the same pattern for its own members.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {
    [Register("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber", DoNotGenerateAcw=true)]
    public class PubNubSubscriber : global::Java.Lang.Object {

        /// <summary>
        /// Starts at zero, so the first read of class_ref does the class lookup and stores the
        /// handle here; later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and every non-virtual call below resolves against this class, so
        /// it must stay the Java name this wrapper is registered under.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber", ref java_class_handle);
            }
        }

        /// <summary>
        /// Compared with GetType() in each member: equality selects virtual dispatch, while a
        /// managed subclass selects non-virtual calls on this class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(PubNubSubscriber); }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists; transfer tells the base class whether
        /// the wrapper takes over the incoming reference.
        /// </summary>
        protected PubNubSubscriber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Takes, in order, three strings with a list between the second and third, an int, a
        /// callback object and an executor, and returns void; the argument slots below must follow
        /// this order.
        /// </summary>
        const string CtorSignature = "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)V";
        /// <summary>
        /// Lazily filled and only used when the instance is exactly this type; subclasses create by
        /// type and signature instead.
        /// </summary>
        static IntPtr id_ctor;

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)V", "")]
        public unsafe PubNubSubscriber(string p0, string p1, IList<string> p2, string p3, int p4, Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p5, global::Java.Util.Concurrent.IExecutor p6)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The three strings and the list become JNI local references that the finally block
            // deletes once construction ends, even if it throws; p5 and p6 are wrapped directly in
            // JValue and are not released here.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JavaList<string>.ToLocalJniHandle(p2);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            try {
                // The array lives on the stack only for this constructor call, which is long
                // enough because the Java constructor runs synchronously within it.
                JValue* __args = stackalloc JValue[7];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                __args[3] = new JValue(native_p3);
                __args[4] = new JValue(p4);
                __args[5] = new JValue(p5);
                __args[6] = new JValue(p6);
                // A managed subclass has its own Java class, so the object is created from the
                // runtime type with the same signature instead of from this class's cached
                // constructor ID.
                if (GetType() != typeof(PubNubSubscriber)) {
                    // The handle is set between allocating the object and running its Java
                    // constructor, and the wrapper takes ownership of the returned local
                    // reference.
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, CtorSignature, __args);
                    return;
                }

                // Cached after the first exact-type construction; all later ones skip the lookup.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, __args);
            } finally {
                // Only the references this constructor created are deleted; the wrapper's own
                // handle is kept.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// Holds the Java-to-managed delegate; it is built on the first request and reused after
        /// that.
        /// </summary>
        static Delegate cb_hasNoCallbackers;
        /// <summary>
        /// Named in the Register attribute on the getter below, which is how Java reaches a managed
        /// override of this property.
        /// </summary>
        static Delegate GetHasNoCallbackersHandler() {
            if (cb_hasNoCallbackers == null)
                cb_hasNoCallbackers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasNoCallbackers);
            return cb_hasNoCallbackers;
        }

        /// <summary>
        /// DoNotTransfer leaves ownership of the incoming reference with the caller; the virtual
        /// getter runs, so a subclass override decides the value returned to Java.
        /// </summary>
        static bool n_HasNoCallbackers(IntPtr jnienv, IntPtr native__this) {
            PubNubSubscriber __this = global::Java.Lang.Object.GetObject<PubNubSubscriber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasNoCallbackers;
        }

        /// <summary>
        /// Method ID for the exact-type path, filled on first use.
        /// </summary>
        static IntPtr id_hasNoCallbackers;
        public virtual bool HasNoCallbackers {
            [Register("hasNoCallbackers", "()Z", "GetHasNoCallbackersHandler")]
            get {
                // The lookup happens once per process; a missing Java method would fail here,
                // before any call.
                if (id_hasNoCallbackers == IntPtr.Zero)
                    id_hasNoCallbackers = JNIEnv.GetMethodID(class_ref, "hasNoCallbackers", "()Z");
                // If a subclass used a virtual call here, Java would dispatch back into the
                // managed override and loop. The non-virtual call reaches the Java implementation
                // instead, but it looks up its method ID on every call rather than using the
                // cached one.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_hasNoCallbackers);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hasNoCallbackers", "()Z"));
            }
        }

        /// <summary>
        /// Same lazy delegate cache as above, for the subscribing state.
        /// </summary>
        static Delegate cb_isSubscribing;
        static Delegate GetIsSubscribingHandler() {
            if (cb_isSubscribing == null)
                cb_isSubscribing = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsSubscribing);
            return cb_isSubscribing;
        }

        /// <summary>
        /// Java-side entry point; returns whatever the managed IsSubscribing getter reports.
        /// </summary>
        static bool n_IsSubscribing(IntPtr jnienv, IntPtr native__this) {
            PubNubSubscriber __this = global::Java.Lang.Object.GetObject<PubNubSubscriber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSubscribing;
        }

        static IntPtr id_isSubscribing;
        /// <summary>
        /// Reads the Java object's subscribing flag on each access; nothing is cached on the
        /// managed side.
        /// </summary>
        public virtual bool IsSubscribing {
            [Register("isSubscribing", "()Z", "GetIsSubscribingHandler")]
            get {
                // Cached method ID, used only on the exact-type path.
                if (id_isSubscribing == IntPtr.Zero)
                    id_isSubscribing = JNIEnv.GetMethodID(class_ref, "isSubscribing", "()Z");
                // The exact type gets a virtual call; subclasses get a non-virtual call so an
                // override that calls base does not recurse.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isSubscribing);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isSubscribing", "()Z"));
            }
        }

        /// <summary>
        /// Delegate cache for Java calling a managed override of AddCallback.
        /// </summary>
        static Delegate cb_addCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
        static Delegate GetAddCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler() {
            if (cb_addCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == null)
                cb_addCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_);
            return cb_addCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
        }

        /// <summary>
        /// Called by Java with raw references for this object and the callback argument.
        /// </summary>
        static void n_AddCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            PubNubSubscriber __this = global::Java.Lang.Object.GetObject<PubNubSubscriber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as the managed callback interface without taking its
            // reference, since Java still owns it.
            Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddCallback(p0);
        }

        static IntPtr id_addCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
        [Register("addCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V", "GetAddCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler")]
        public virtual unsafe void AddCallback(Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0) {
            if (id_addCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == IntPtr.Zero)
                id_addCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNIEnv.GetMethodID(class_ref, "addCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V");
            // One slot holding the callback as a Java object reference, as the method signature
            // requires.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The same virtual-versus-non-virtual choice as the other members, keyed on the exact
            // runtime type.
            if (GetType() == ThresholdType) {
                JNIEnv.CallVoidMethod(Handle, id_addCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calling a managed override of RemoveCallback.
        /// </summary>
        static Delegate cb_removeCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
        static Delegate GetRemoveCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler() {
            if (cb_removeCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == null)
                cb_removeCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_);
            return cb_removeCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
        }

        /// <summary>
        /// Mirrors the AddCallback entry point, routing to the managed RemoveCallback.
        /// </summary>
        static void n_RemoveCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            PubNubSubscriber __this = global::Java.Lang.Object.GetObject<PubNubSubscriber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveCallback(p0);
        }

        static IntPtr id_removeCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
        [Register("removeCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V", "GetRemoveCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler")]
        public virtual unsafe void RemoveCallback(Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0) {
            if (id_removeCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == IntPtr.Zero)
                id_removeCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNIEnv.GetMethodID(class_ref, "removeCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V");
            // Passed by reference in the same way as AddCallback, in a single argument slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType) {
                JNIEnv.CallVoidMethod(Handle, id_removeCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "removeCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calling a managed override of Subscribe.
        /// </summary>
        static Delegate cb_subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_;
        static Delegate GetSubscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Handler() {
            if (cb_subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_ == null)
                cb_subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_);
            return cb_subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_;
        }

        /// <summary>
        /// Wraps the incoming requester reference and hands it to the managed Subscribe.
        /// </summary>
        static void n_Subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            PubNubSubscriber __this = global::Java.Lang.Object.GetObject<PubNubSubscriber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Subscribe(p0);
        }

        static IntPtr id_subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_;
        [Register("subscribe", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;)V", "GetSubscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Handler")]
        public virtual unsafe void Subscribe(Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester p0) {
            if (id_subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_ == IntPtr.Zero)
                id_subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_ = JNIEnv.GetMethodID(class_ref, "subscribe", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;)V");
            // Single argument slot matching the one-parameter signature.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType) {
                JNIEnv.CallVoidMethod(Handle, id_subscribe_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "subscribe", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calling a managed override of Unsubscribe.
        /// </summary>
        static Delegate cb_unsubscribe;
        static Delegate GetUnsubscribeHandler() {
            if (cb_unsubscribe == null)
                cb_unsubscribe = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Unsubscribe);
            return cb_unsubscribe;
        }

        /// <summary>
        /// Java-side entry point with no arguments besides the target object.
        /// </summary>
        static void n_Unsubscribe(IntPtr jnienv, IntPtr native__this) {
            PubNubSubscriber __this = global::Java.Lang.Object.GetObject<PubNubSubscriber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Unsubscribe();
        }

        static IntPtr id_unsubscribe;
        [Register("unsubscribe", "()V", "GetUnsubscribeHandler")]
        public virtual void Unsubscribe() {
            if (id_unsubscribe == IntPtr.Zero)
                id_unsubscribe = JNIEnv.GetMethodID(class_ref, "unsubscribe", "()V");
            // Exact type gets a virtual call; subclasses call the Java method non-virtually to
            // avoid re-entering an override.
            if (GetType() == ThresholdType) {
                JNIEnv.CallVoidMethod(Handle, id_unsubscribe);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unsubscribe", "()V"));
        }

        /// <summary>
        /// Bound to a Java nested class (the $ in its JNI name) that derives from the Java thread
        /// wrapper.
        /// </summary>
        [Register("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread", DoNotGenerateAcw=true)]
        public class SubscribeThread : global::Java.Lang.Thread {

            /// <summary>
            /// The new modifier hides the same-named static members inherited through
            /// Java.Lang.Thread, so lookups here resolve this nested class rather than the thread
            /// class.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread", ref java_class_handle);
                }
            }

            /// <summary>
            /// Drives the same dispatch choice as in the outer class, but for this nested class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof(SubscribeThread); }
            }

            /// <summary>
            /// Wraps an existing Java thread object without creating a new one.
            /// </summary>
            protected SubscribeThread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// The first parameter is the enclosing instance that a Java inner-class constructor
            /// takes, and the second is the explicit p0 argument.
            /// </summary>
            const string CtorSignature = "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;)V";
            static IntPtr id_ctor;

            [Register(".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;)V", "")]
            public unsafe SubscribeThread(PubNubSubscriber __self, PubNubSubscriber p0)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already attached to this wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                // __self fills slot zero to match the implicit outer-instance position in the
                // signature.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(__self);
                __args[1] = new JValue(p0);
                if (GetType() != typeof(SubscribeThread)) {
                    // For a subclass, the first parameter type comes from the JNI name of the
                    // runtime type's declaring type. A subclass nested in a subclass of
                    // PubNubSubscriber therefore gets that outer subclass's Java name as the first
                    // type.
                    string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, __args);
                    return;
                }

                // The cached constructor ID serves only exact-type construction; no local
                // references are created here, so there is no finally block.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, __args);
            }

            /// <summary>
            /// Delegate cache for Java calling a managed override of IsRunning.
            /// </summary>
            static Delegate cb_isRunning;
            static Delegate GetIsRunningHandler() {
                if (cb_isRunning == null)
                    cb_isRunning = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsRunning);
                return cb_isRunning;
            }

            /// <summary>
            /// Resolves the Java thread object to its managed wrapper and returns the managed
            /// IsRunning.
            /// </summary>
            static bool n_IsRunning(IntPtr jnienv, IntPtr native__this) {
                SubscribeThread __this = global::Java.Lang.Object.GetObject<SubscribeThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsRunning;
            }

            static IntPtr id_isRunning;
            /// <summary>
            /// Each read calls into Java; the running state is not stored on the managed side.
            /// </summary>
            public virtual bool IsRunning {
                [Register("isRunning", "()Z", "GetIsRunningHandler")]
                get {
                    // Cached once, like the outer class's method IDs.
                    if (id_isRunning == IntPtr.Zero)
                        id_isRunning = JNIEnv.GetMethodID(class_ref, "isRunning", "()Z");
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_isRunning);
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isRunning", "()Z"));
                }
            }

            /// <summary>
            /// Delegate cache for Java calling a managed override of StopSelf.
            /// </summary>
            static Delegate cb_stopSelf;
            static Delegate GetStopSelfHandler() {
                if (cb_stopSelf == null)
                    cb_stopSelf = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StopSelf);
                return cb_stopSelf;
            }

            /// <summary>
            /// Java-side entry point routing to the managed StopSelf.
            /// </summary>
            static void n_StopSelf(IntPtr jnienv, IntPtr native__this) {
                SubscribeThread __this = global::Java.Lang.Object.GetObject<SubscribeThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.StopSelf();
            }

            static IntPtr id_stopSelf;
            [Register("stopSelf", "()V", "GetStopSelfHandler")]
            public virtual void StopSelf() {
                if (id_stopSelf == IntPtr.Zero)
                    id_stopSelf = JNIEnv.GetMethodID(class_ref, "stopSelf", "()V");
                if (GetType() == ThresholdType) {
                    JNIEnv.CallVoidMethod(Handle, id_stopSelf);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stopSelf", "()V"));
            }

            /// <summary>
            /// Delegate cache for Java calling a managed override of StopThread.
            /// </summary>
            static Delegate cb_stopThread;
            static Delegate GetStopThreadHandler() {
                if (cb_stopThread == null)
                    cb_stopThread = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StopThread);
                return cb_stopThread;
            }

            /// <summary>
            /// Java-side entry point routing to the managed StopThread.
            /// </summary>
            static void n_StopThread(IntPtr jnienv, IntPtr native__this) {
                SubscribeThread __this = global::Java.Lang.Object.GetObject<SubscribeThread>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.StopThread();
            }

            static IntPtr id_stopThread;
            [Register("stopThread", "()V", "GetStopThreadHandler")]
            public virtual void StopThread() {
                if (id_stopThread == IntPtr.Zero)
                    id_stopThread = JNIEnv.GetMethodID(class_ref, "stopThread", "()V");
                // Exact type gets a virtual call; subclasses call non-virtually so base calls
                // reach Java without looping.
                if (GetType() == ThresholdType) {
                    JNIEnv.CallVoidMethod(Handle, id_stopThread);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stopThread", "()V"));
            }
        }
    }
}
