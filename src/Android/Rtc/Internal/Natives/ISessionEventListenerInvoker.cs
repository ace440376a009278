/*
 * Wraps a Java object that implements the SessionEventListener interface so managed code can use
 * it as an ISessionEventListener, and routes calls both ways. Calls from managed code go through
 * the public On* methods. Each looks up a Java method ID against the instance's runtime class,
 * packs its arguments into a JValue array and invokes the Java method on the wrapped handle. Calls
 * from Java arrive through the static n_* functions, which turn raw JNI handles into managed
 * wrappers and forward to the listener's managed implementation; the Get*Handler methods hand out
 * those functions as cached delegates. The constructor must complete before any call, because it
 * validates the handle and pins the class reference that every method-ID lookup uses; Dispose
 * releases that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Java.Interop;
using Java.Lang;
namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
    /// <summary>
    /// Binds this type to the Java interface name. DoNotGenerateAcw tells the build not to produce
    /// a Java class for it, because this type only wraps Java instances that already exist and is
    /// never created from Java.
    /// </summary>
    [Register("com/galvalia/android/rtc/internal/natives/SessionEventListener", DoNotGenerateAcw = true)]
    internal class ISessionEventListenerInvoker : global::Java.Lang.Object, ISessionEventListener
    {
        /// <summary>
        /// Interface class looked up once when the type is initialized and shared by all instances;
        /// Validate tests each incoming handle against it.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/galvalia/android/rtc/internal/natives/SessionEventListener");
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped instance, which can be any
        /// class implementing the interface. Every id_ method lookup below is made against it, and
        /// Dispose releases it.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Supplies the per-instance Java class and this managed type to the Java.Lang.Object base
        /// as the reference points it uses when dispatching through this wrapper.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;
        protected override System.Type ThresholdType => typeof(ISessionEventListenerInvoker);

        /// <summary>
        /// Hides the inherited GetObject so callers get the result typed as the interface. transfer
        /// says whether the JNI reference passed in is taken over or stays with the caller.
        /// </summary>
        public static new ISessionEventListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<ISessionEventListener>(handle,transfer);
        }

        /// <summary>
        /// Runs inside the base constructor's argument list, so the check happens before any
        /// wrapper state exists. A handle whose object does not implement the interface throws
        /// InvalidCastException naming its actual class, and no wrapper is built.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.galvalia.android.rtc.internal.natives.SessionEventListener"));
            // Returns the handle unchanged so the check can sit inline in the constructor chain.
            return handle;
        }

        /// <summary>
        /// Frees the class reference first and then lets the base release the instance handle. The
        /// On* methods must not be called after disposal, because both references they rely on are
        /// gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The zero check here and the reset below make a second Dispose a no-op for the class
            // reference, instead of deleting the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        /// <summary>
        /// Wraps an existing Java listener handle. Ownership of that handle follows transfer, while
        /// the class reference created here is always owned by this instance.
        /// </summary>
        public ISessionEventListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only until the current
            // native frame returns. It is promoted to a global reference that can live in a field,
            // and the local one is deleted at once so it does not keep holding a slot in the local
            // reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(this.Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Static cache for the Java-to-managed entry point of onConnectionInfo. Keeping the
        /// delegate in a static field also keeps it reachable for as long as native code may call
        /// it.
        /// </summary>
        static Delegate cb_onConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_;

        /// <summary>
        /// Creates the wrapped delegate on the first request and returns the same instance on every
        /// later one. Its shape matches the raw JNI call: environment pointer, receiver handle,
        /// then one IntPtr per object argument, four IntPtrs in all here.
        /// </summary>
        static Delegate GetOnConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_Handler()
        {
            if (cb_onConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ == null)
                cb_onConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_);
            return cb_onConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_;
        }

        /// <summary>
        /// Entry point when Java calls onConnectionInfo on an object whose implementation is
        /// managed. Each handle is converted with DoNotTransfer because JNI argument references
        /// belong to the calling frame and the JVM frees them when this call returns. The resulting
        /// managed objects are then passed to the listener's managed method.
        /// </summary>
        static void n_OnConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the receiver handle to its managed peer, typed as the interface; the jnienv
            // pointer is passed along with the handle.
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectionInfo (p0, p1);
        }
#pragma warning disable 169
        /// <summary>
        /// Per-instance method ID cache, zero until the first call. It is per instance rather than
        /// static because class_ref can be a different concrete class for each wrapped object.
        /// </summary>
        IntPtr id_onConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_;
#pragma warning restore 169
        /// <summary>
        /// Calls the Java implementation of onConnectionInfo on the wrapped object. The method ID
        /// is looked up once by name and descriptor, and the descriptor must match the Java
        /// declaration exactly, parameter by parameter, or the lookup fails.
        /// </summary>
        public unsafe void OnConnectionInfo (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1)
        {
            if (id_onConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ == IntPtr.Zero)
                id_onConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ = JNIEnv.GetMethodID (class_ref, "onConnectionInfo", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Lcom/galvalia/android/rtc/internal/natives/ConnectionInfo;)V");
            // The argument buffer lives on the stack and is gone when this method returns, which
            // works because JNI reads the values during the call. Its length must equal the
            // parameter count in the descriptor: two here, with index 0 the session and index 1
            // the connection info.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_, __args);
        }

        /// <summary>
        /// Static delegate cache for the onEstablished entry point, filled on first use by the
        /// getter below.
        /// </summary>
        static Delegate cb_onEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;

        /// <summary>
        /// The delegate takes three IntPtrs (environment, receiver and the single session handle),
        /// matching the one-argument descriptor of onEstablished.
        /// </summary>
        static Delegate GetOnEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler()
        {
            if (cb_onEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == null)
                cb_onEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_);
            return cb_onEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
        }

        /// <summary>
        /// Java-to-managed path for onEstablished: the receiver and the session are wrapped without
        /// taking ownership and then forwarded to the managed listener.
        /// </summary>
        static void n_OnEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnEstablished (p0);
        }
#pragma warning disable 169
        /// <summary>
        /// Per-instance cache of the onEstablished method ID; zero means it has not been looked up
        /// against class_ref yet.
        /// </summary>
        IntPtr id_onEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
#pragma warning restore 169
        /// <summary>
        /// Managed-to-Java path for onEstablished. It uses the same lookup-once pattern with a
        /// one-slot argument buffer holding the session.
        /// </summary>
        public unsafe void OnEstablished (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
        {
            if (id_onEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == IntPtr.Zero)
                id_onEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNIEnv.GetMethodID (class_ref, "onEstablished", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_, __args);
        }

        /// <summary>
        /// Static delegate cache for the onProgressing entry point.
        /// </summary>
        static Delegate cb_onProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;

        /// <summary>
        /// Same pattern as the other handler getters: a null field means the delegate has not been
        /// created yet; after that the cached delegate is returned.
        /// </summary>
        static Delegate GetOnProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler()
        {
            if (cb_onProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == null)
                cb_onProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_);
            return cb_onProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
        }

        /// <summary>
        /// Forwards Java's onProgressing call to the managed listener after wrapping the receiver
        /// and the session handle.
        /// </summary>
        static void n_OnProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnProgressing (p0);
        }
#pragma warning disable 169
        IntPtr id_onProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
#pragma warning restore 169
        /// <summary>
        /// Invokes onProgressing on the wrapped Java object with the session as its only argument;
        /// the method ID is cached after the first call.
        /// </summary>
        public unsafe void OnProgressing (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
        {
            if (id_onProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == IntPtr.Zero)
                id_onProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNIEnv.GetMethodID (class_ref, "onProgressing", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_, __args);
        }

        /// <summary>
        /// Static delegate cache for onPushData, whose second argument is a Java list rather than a
        /// single object.
        /// </summary>
        static Delegate cb_onPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_;

        /// <summary>
        /// Four IntPtrs: environment, receiver, session and the list handle.
        /// </summary>
        static Delegate GetOnPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_Handler()
        {
            if (cb_onPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_ == null)
                cb_onPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_);
            return cb_onPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_;
        }

        /// <summary>
        /// Unlike the other entry points, the list argument is wrapped with JavaList.FromJniHandle,
        /// so the listener sees an IList of IPushPair backed by the Java list. DoNotTransfer
        /// applies to it as well, since the list reference belongs to Java's calling frame.
        /// </summary>
        static void n_OnPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPushPair> p1 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPushPair>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnPushData (p0, p1);
        }
#pragma warning disable 169
        IntPtr id_onPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_;
#pragma warning restore 169
        /// <summary>
        /// Converts the managed list into a Java list reference before the call. The descriptor
        /// names only the raw java/util/List type, so the lookup does not check the element type.
        /// </summary>
        public unsafe void OnPushData (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPushPair> p1)
        {
            if (id_onPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_ == IntPtr.Zero)
                id_onPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Ljava/util/List;)V");
            // ToLocalJniHandle returns a new local reference that this method owns, which is why
            // it is deleted once the Java call returns.
            IntPtr native_p1 = JavaList<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPushPair>.ToLocalJniHandle (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (Handle, id_onPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_, __args);
            // Releases the list reference created above. Without this step, each call would leave
            // one local reference held until the enclosing native frame ends.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Static delegate cache for onSignalStrength; the IIII suffix mirrors the four int
        /// parameters in its JNI descriptor.
        /// </summary>
        static Delegate cb_onSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII;

        /// <summary>
        /// The delegate shape is three IntPtrs for environment, receiver and session, followed by
        /// four ints that pass straight through as Java ints.
        /// </summary>
        static Delegate GetOnSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIIIHandler()
        {
            if (cb_onSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII == null)
                cb_onSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>)n_OnSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII);
            return cb_onSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII;
        }

        /// <summary>
        /// The primitive int arguments arrive by value and need no conversion; only the receiver
        /// and the session are wrapped.
        /// </summary>
        static void n_OnSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSignalStrength (p0, p1, p2, p3, p4);
        }
#pragma warning disable 169
        IntPtr id_onSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII;
#pragma warning restore 169
        /// <summary>
        /// Passes the session and four ints to the Java implementation, with each int in its own
        /// JValue.
        /// </summary>
        public unsafe void OnSignalStrength (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, int p1, int p2, int p3, int p4)
        {
            if (id_onSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII == IntPtr.Zero)
                id_onSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII = JNIEnv.GetMethodID (class_ref, "onSignalStrength", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;IIII)V");
            // Five slots for the five parameters in the descriptor (Session;IIII): index 0 is the
            // session and indices 1 to 4 are p1 to p4 in order. Reordering them would send values
            // to the wrong Java parameters with no lookup error, because all four share the int
            // type.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            JNIEnv.CallVoidMethod  (Handle, id_onSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIII, __args);
        }

        /// <summary>
        /// Static delegate cache for the onTerminated entry point.
        /// </summary>
        static Delegate cb_onTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;

        /// <summary>
        /// Builds the three-IntPtr delegate once and returns the cached instance on later requests.
        /// </summary>
        static Delegate GetOnTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler()
        {
            if (cb_onTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == null)
                cb_onTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_);
            return cb_onTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
        }

        /// <summary>
        /// Java-to-managed path for onTerminated: the session is wrapped without ownership and
        /// handed to the managed listener.
        /// </summary>
        static void n_OnTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTerminated (p0);
        }
#pragma warning disable 169
        IntPtr id_onTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
#pragma warning restore 169
        /// <summary>
        /// Managed-to-Java path for onTerminated, using a one-slot buffer for the session.
        /// </summary>
        public unsafe void OnTerminated (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
        {
            if (id_onTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == IntPtr.Zero)
                id_onTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNIEnv.GetMethodID (class_ref, "onTerminated", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_, __args);
        }

        /// <summary>
        /// Static delegate cache for onTransferCompleted, which mixes a session, a boolean and two
        /// object arguments.
        /// </summary>
        static Delegate cb_onTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_;

        /// <summary>
        /// The delegate shape puts a bool between the IntPtrs to match the Z in the descriptor, so
        /// the Java boolean arrives as a managed bool rather than as a handle.
        /// </summary>
        static Delegate GetOnTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_Handler()
        {
            if (cb_onTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ == null)
                cb_onTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>)n_OnTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_);
            return cb_onTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_;
        }

        /// <summary>
        /// Only the three object handles are wrapped, each with DoNotTransfer like the other entry
        /// points; p1 is forwarded exactly as received.
        /// </summary>
        static void n_OnTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The error is wrapped through the IGalvaliaError interface type, matching the GalvaliaError
            // type used in the descriptor.
            global::Com.Galvalia.Android.Rtc.IGalvaliaError p2 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (native_p2, JniHandleOwnership.DoNotTransfer);
            // The access number handle is wrapped the same way before all four values go to the
            // managed listener.
            global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber p3 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.OnTransferCompleted (p0, p1, p2, p3);
        }
#pragma warning disable 169
        IntPtr id_onTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_;
#pragma warning restore 169
        /// <summary>
        /// Sends the completion to Java. The descriptor names GalvaliaError while the managed
        /// parameter is the IGalvaliaError interface, and the error is passed by the Java handle
        /// behind p2.
        /// </summary>
        public unsafe void OnTransferCompleted (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, bool p1, global::Com.Galvalia.Android.Rtc.IGalvaliaError p2, global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber p3)
        {
            if (id_onTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ == IntPtr.Zero)
                id_onTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ = JNIEnv.GetMethodID (class_ref, "onTransferCompleted", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;ZLcom/galvalia/android/rtc/GalvaliaError;Lcom/galvalia/android/rtc/internal/natives/AccessNumber;)V");
            // Four slots in descriptor order: session, boolean, error, access number. The boolean
            // is stored as a JNI boolean, so p1 must stay in slot 1 to line up with Z.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod  (Handle, id_onTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_, __args);
        }

        /// <summary>
        /// Static delegate cache for the onTransferring entry point.
        /// </summary>
        static Delegate cb_onTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;

        /// <summary>
        /// Returns the same three-IntPtr delegate on every call after the first.
        /// </summary>
        static Delegate GetOnTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler()
        {
            if (cb_onTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == null)
                cb_onTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_);
            return cb_onTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
        }

        /// <summary>
        /// Java-to-managed path for onTransferring: it wraps the receiver and the session and then
        /// forwards them.
        /// </summary>
        static void n_OnTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTransferring (p0);
        }
#pragma warning disable 169
        IntPtr id_onTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
#pragma warning restore 169
        /// <summary>
        /// Managed-to-Java path for onTransferring, with the session as its single argument.
        /// </summary>
        public unsafe void OnTransferring (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
        {
            if (id_onTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == IntPtr.Zero)
                id_onTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNIEnv.GetMethodID (class_ref, "onTransferring", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_, __args);
        }

        /// <summary>
        /// Static delegate cache for onVideoTrackAdded, whose second parameter is typed only as
        /// java.lang.Object.
        /// </summary>
        static Delegate cb_onVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_;

        /// <summary>
        /// Four IntPtrs: environment, receiver, session and the track object handle.
        /// </summary>
        static Delegate GetOnVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_Handler()
        {
            if (cb_onVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_ == null)
                cb_onVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_);
            return cb_onVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_;
        }

        /// <summary>
        /// The track argument is wrapped as a plain Java.Lang.Object, so the listener receives it
        /// with no narrower type; any further cast is up to the listener.
        /// </summary>
        static void n_OnVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoTrackAdded (p0, p1);
        }
#pragma warning disable 169
        IntPtr id_onVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_;
#pragma warning restore 169
        /// <summary>
        /// Any Java.Lang.Object can be passed as p1, because the descriptor accepts
        /// java/lang/Object; two slots hold the session and the track.
        /// </summary>
        public unsafe void OnVideoTrackAdded (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::Java.Lang.Object p1)
        {
            if (id_onVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_ == IntPtr.Zero)
                id_onVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackAdded", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Ljava/lang/Object;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_, __args);
        }

        /// <summary>
        /// Static delegate cache for the onVideoTrackPaused entry point.
        /// </summary>
        static Delegate cb_onVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;

        /// <summary>
        /// Creates the three-IntPtr delegate on first request and reuses it after that.
        /// </summary>
        static Delegate GetOnVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler()
        {
            if (cb_onVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == null)
                cb_onVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_);
            return cb_onVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
        }

        /// <summary>
        /// Java-to-managed path for onVideoTrackPaused: the session is wrapped without ownership
        /// and forwarded.
        /// </summary>
        static void n_OnVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoTrackPaused (p0);
        }
#pragma warning disable 169
        IntPtr id_onVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
#pragma warning restore 169
        /// <summary>
        /// Managed-to-Java path for onVideoTrackPaused, with the session as its only argument.
        /// </summary>
        public unsafe void OnVideoTrackPaused (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
        {
            if (id_onVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == IntPtr.Zero)
                id_onVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackPaused", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_, __args);
        }

        /// <summary>
        /// Static delegate cache for the onVideoTrackResumed entry point.
        /// </summary>
        static Delegate cb_onVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;

        /// <summary>
        /// Same lazy creation as the other getters, returning one shared delegate.
        /// </summary>
        static Delegate GetOnVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler()
        {
            if (cb_onVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == null)
                cb_onVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_);
            return cb_onVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
        }

        /// <summary>
        /// Java-to-managed path for onVideoTrackResumed, wrapping the receiver and the session
        /// before forwarding.
        /// </summary>
        static void n_OnVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoTrackResumed (p0);
        }
#pragma warning disable 169
        IntPtr id_onVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
#pragma warning restore 169
        /// <summary>
        /// Managed-to-Java path for onVideoTrackResumed. Like every On* method here, it relies on
        /// class_ref and Handle still being live, so it must run before Dispose.
        /// </summary>
        public unsafe void OnVideoTrackResumed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
        {
            if (id_onVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == IntPtr.Zero)
                id_onVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackResumed", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_, __args);
        }

    }
}
