/*
 * Exposes a Java listener object, one that implements the Java InternalCallListener interface, to
 * managed code as an IInternalCallListener, and lets Java call managed implementations of that
 * interface. Calls go both ways. Managed calls to the public On… methods look up the Java method
 * ID once per invoker, pack the arguments into a stack array of JValue and make a JNI void call on
 * the wrapped handle. In the other direction, each static n_… entry point receives raw JNI handles
 * from Java, wraps them as managed objects and forwards to the managed implementation. The
 * constructor must run first, because every outgoing call resolves its method ID against the
 * per-instance class_ref it creates and Dispose releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client {
	/// <summary>
	/// DoNotGenerateAcw=true keeps the runtime from building a Java callable wrapper for this type;
	/// it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/InternalCallListener", DoNotGenerateAcw=true)]
	internal class IInternalCallListenerInvoker : Java.Lang.Object, Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener {

		/// <summary>
		/// Resolved once when the type is initialised and shared by all instances; Validate uses it
		/// only as the interface to test handles against, not for method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/InternalCallListener");

		/// <summary>
		/// A global reference to the concrete Java class of the wrapped instance, set in the
		/// constructor and released in Dispose; every GetMethodID call in this class resolves
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java.Lang.Object base reads ThresholdClass and ThresholdType to learn which Java
		/// class and managed type its own JNI lookups are anchored to, so both point at this
		/// invoker and its instance's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the interface; the transfer
		/// flag decides whether the returned wrapper takes over the passed JNI reference.
		/// </summary>
		public static new Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement the Java interface is rejected before the base object adopts it. The message
		/// names the object's actual Java class, which helps trace a wrong cast back to its source.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.client.InternalCallListener"));
			return handle;
		}

		/// <summary>
		/// class_ref is a global reference that the garbage collector never frees, so it is deleted
		/// explicitly here. Zeroing it afterwards makes a second Dispose skip the delete instead of
		/// freeing the same reference twice, and the base dispose runs last so Handle is still
		/// valid while this cleanup happens.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, the base constructor has stored the validated handle, so
		/// Handle can be queried. GetObjectClass returns a local reference that is valid only
		/// within the current JNI frame, so it is promoted to a global reference for the invoker's
		/// lifetime and the local one is freed straight away to avoid filling the local reference
		/// table.
		/// </summary>
		public IInternalCallListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshaling delegate for Java-to-managed calls of onCallTransferFailed; being
		/// static, one delegate serves all instances.
		/// </summary>
		static Delegate cb_onCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_;
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_OnCallTransferFailed… so a managed exception is
		/// handled by the runtime instead of unwinding straight into Java frames.
		/// </summary>
		static Delegate GetOnCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_Handler ()
		{
			if (cb_onCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_ == null)
				cb_onCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_);
			return cb_onCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_;
		}

		/// <summary>
		/// Java calls this entry point with the JNI environment, the receiver and two object
		/// references. DoNotTransfer leaves those references owned by the Java caller, so the
		/// managed wrappers must not delete them. The receiver resolves to whatever managed object
		/// implements the interface, which need not be this invoker.
		/// </summary>
		static void n_OnCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICall p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IGalvaliaError p1 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.IGalvaliaError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCallTransferFailed (p0, p1);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet, so
		/// the lookup happens on the first call only.
		/// </summary>
		IntPtr id_onCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_;
		/// <summary>
		/// Calls onCallTransferFailed on the wrapped Java object. The JNI signature string must
		/// match the Java declaration exactly, argument for argument, or GetMethodID fails.
		/// </summary>
		public unsafe void OnCallTransferFailed (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::Com.Galvalia.Android.Rtc.IGalvaliaError p1)
		{
			if (id_onCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_ == IntPtr.Zero)
				id_onCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_ = JNIEnv.GetMethodID (class_ref, "onCallTransferFailed", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/GalvaliaError;)V");
			// stackalloc keeps the argument block on the stack for the duration of the synchronous
			// call, which is why the method is unsafe; the array length equals the Java parameter
			// count.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_, __args);
		}

		/// <summary>
		/// Same caching pattern as for onCallTransferFailed, but for the success callback, whose
		/// second argument is an AccessNumber rather than an error.
		/// </summary>
		static Delegate cb_onCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_;
		static Delegate GetOnCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_Handler ()
		{
			if (cb_onCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ == null)
				cb_onCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_);
			return cb_onCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_;
		}

		/// <summary>
		/// Wraps the Call and AccessNumber references without taking ownership and forwards both to
		/// the managed listener.
		/// </summary>
		static void n_OnCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICall p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber p1 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCallTransferSucceeded (p0, p1);
		}

		IntPtr id_onCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_;
		/// <summary>
		/// Calls onCallTransferSucceeded on the Java object, passing the call and the access number
		/// in declaration order.
		/// </summary>
		public unsafe void OnCallTransferSucceeded (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber p1)
		{
			if (id_onCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ == IntPtr.Zero)
				id_onCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_ = JNIEnv.GetMethodID (class_ref, "onCallTransferSucceeded", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/internal/natives/AccessNumber;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_, __args);
		}

		/// <summary>
		/// Delegate cache for the one-argument transfer-in-progress callback, so the Action takes
		/// three IntPtrs: env, receiver and the call.
		/// </summary>
		static Delegate cb_onCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Unwraps only the call reference before forwarding; there is no second payload for this
		/// event.
		/// </summary>
		static void n_OnCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICall p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallTransferringOnRemoteEnd (p0);
		}

		IntPtr id_onCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Calls onCallTransferringOnRemoteEnd, which takes a single Call, so the argument block
		/// holds one JValue.
		/// </summary>
		public unsafe void OnCallTransferringOnRemoteEnd (global::Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallTransferringOnRemoteEnd", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Delegate cache for connection-info notifications, which carry the call plus a
		/// ConnectionInfo object.
		/// </summary>
		static Delegate cb_onConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_;
		static Delegate GetOnConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_Handler ()
		{
			if (cb_onConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ == null)
				cb_onConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_);
			return cb_onConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_;
		}

		/// <summary>
		/// The ConnectionInfo argument is wrapped as a concrete class, not an interface, matching
		/// the Java parameter type in the signature.
		/// </summary>
		static void n_OnConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICall p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionInfo (p0, p1);
		}

		IntPtr id_onConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_;
		/// <summary>
		/// Calls onConnectionInfo on the Java listener; the method ID is cached separately from the
		/// others because each Java method has its own ID.
		/// </summary>
		public unsafe void OnConnectionInfo (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1)
		{
			if (id_onConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ == IntPtr.Zero)
				id_onConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_ = JNIEnv.GetMethodID (class_ref, "onConnectionInfo", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/internal/natives/ConnectionInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_, __args);
		}

		/// <summary>
		/// Delegate cache for the call-ended callback.
		/// </summary>
		static Delegate cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnCallEnded_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallEnded_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Forwards the ended call to the managed listener after wrapping the borrowed reference.
		/// </summary>
		static void n_OnCallEnded_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICall p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallEnded (p0);
		}

		IntPtr id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Calls onCallEnded on the Java object with one Call argument.
		/// </summary>
		public unsafe void OnCallEnded (global::Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallEnded", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Delegate cache for the call-established callback.
		/// </summary>
		static Delegate cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Forwards the established call to the managed listener; the receiver and argument stay
		/// owned by Java.
		/// </summary>
		static void n_OnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICall p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallEstablished (p0);
		}

		IntPtr id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Calls onCallEstablished on the Java object, looking up its method ID on first use.
		/// </summary>
		public unsafe void OnCallEstablished (global::Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallEstablished", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Delegate cache for the call-progressing callback.
		/// </summary>
		static Delegate cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Forwards the progressing call to the managed listener.
		/// </summary>
		static void n_OnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICall p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallProgressing (p0);
		}

		IntPtr id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Calls onCallProgressing on the Java object with one Call argument.
		/// </summary>
		public unsafe void OnCallProgressing (global::Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallProgressing", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Delegate cache for the push-notification callback, the only one here whose payload is a
		/// Java collection.
		/// </summary>
		static Delegate cb_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_;
		static Delegate GetOnShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_Handler ()
		{
			if (cb_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ == null)
				cb_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_);
			return cb_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_;
		}

		/// <summary>
		/// The second reference is a java.util.List; it is wrapped as a managed IList of IPushPair
		/// instead of as a single object.
		/// </summary>
		static void n_OnShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICall p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java list through the IList interface; with DoNotTransfer
			// the wrapper does not take ownership of the incoming reference.
			global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p1 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.IPushPair>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnShouldSendPushNotification (p0, p1);
		}

		IntPtr id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_;
		/// <summary>
		/// Unlike the other outgoing calls, this one must convert a managed list into a Java list
		/// before the call and release it afterwards.
		/// </summary>
		public unsafe void OnShouldSendPushNotification (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p1)
		{
			if (id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ == IntPtr.Zero)
				id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onShouldSendPushNotification", "(Lcom/galvalia/android/rtc/calling/Call;Ljava/util/List;)V");
			// ToLocalJniHandle produces a JNI local reference to a Java list built from or backing
			// p1; that handle, not p1 itself, goes into the argument block.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.IPushPair>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Passing native_p1 rather than p1 gives the Java method a real java.util.List
			// reference.
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_, __args);
			// The local list reference was created only for this call, so it is freed right after
			// the call returns; leaving it would hold a slot in the local reference table until
			// the current JNI frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

}
