/*
 * Wraps a Java object that implements CallClientListener so managed code can call it, and forwards
 * Java calls of onIncomingCall to a managed listener. The constructor checks the handle against
 * the interface class, then holds the object's concrete class through a global reference that
 * Dispose releases. Outgoing calls look up the method ID once per instance and pass both arguments
 * as JNI values. Incoming calls wrap the raw handles as managed objects and forward them.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClientListener']"
	[Register ("com/galvalia/android/rtc/calling/CallClientListener", DoNotGenerateAcw=true)]
	internal class ICallClientListenerInvoker : Java.Lang.Object, ICallClientListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used to look up method IDs; it
		/// is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICallClientListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICallClientListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a non-implementing object throws
		/// and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.CallClientListener"));
			return handle;
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ICallClientListenerInvoker); }
		}

		protected override void Dispose (bool disposing)
		{
			// A zero field makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on first request, then returns the cached instance.
		/// </summary>
		static Delegate GetOnIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_;
		}

		static void n_OnIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// With DoNotTransfer, the Java caller keeps ownership of all three handles.
			ICallClientListener __this = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICallClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICallClient p0 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICallClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICall p1 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnIncomingCall (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_;
		public unsafe void OnIncomingCall (ICallClient p0, ICall p1)
		{
			// The signature must match the Java method's two parameter types and void return.
			if (id_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onIncomingCall", "(Lcom/galvalia/android/rtc/calling/CallClient;Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Set when the type is first used; Validate tests incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallClientListener");

	}
}
