/*
 * Carries onIncomingCall both ways for the Java CallClientListener type. The managed
 * OnIncomingCall calls the Java method on Handle, and n_OnIncomingCall receives Java's call and
 * forwards it to a managed listener. The constructor refuses objects of another class and pins the
 * object's class with a global reference that Dispose releases. Method IDs are looked up on that
 * class.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	/// <summary>
	/// Managed view of a Java CallClientListener, and the entry point of onIncomingCall into a
	/// managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/CallClientListener", DoNotGenerateAcw=true)]
	internal class ICallClientListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/CallClientListener");
		/// <summary>
		/// Per-wrapper global reference to the listener object's runtime class, held from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallClientListenerInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener> (handle, transfer);
		}

		/// <summary>
		/// Checked inside the base constructor call, so a handle to an object that is not a
		/// CallClientListener throws before the wrapper is initialised.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.jni.CallClientListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
#pragma warning disable 0169
		static Delegate GetOnIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler ()
		{
			// Made once on first request and shared by all instances, since n_OnIncomingCall is
			// static and finds its target from the Java this.
			if (cb_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == null)
				cb_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_);
			return cb_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
		}

		static void n_OnIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Session handle is mapped to a managed Session without taking ownership, since
			// the reference belongs to the Java caller.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnIncomingCall (p0);
		}
#pragma warning restore 0169

		IntPtr id_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
		public unsafe void OnIncomingCall (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			if (id_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == IntPtr.Zero)
				id_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNIEnv.GetMethodID (class_ref, "onIncomingCall", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V");
			// One JValue slot holds the Session's Java handle. It is the peer's own reference, not
			// a new local one, so nothing is freed after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_, __args);
		}

	}
}
