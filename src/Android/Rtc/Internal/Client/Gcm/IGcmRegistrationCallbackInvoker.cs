/*
 * Wraps a Java GcmRegistrationCallback so it works through IGcmRegistrationCallback in both
 * directions. Calls from Java arrive at n_OnGcmRegistrationSucceeded, which turns the raw handles
 * into a managed target, a PersistedToken and two strings before calling the interface method.
 * Calls from managed code go through OnGcmRegistrationSucceeded, which converts the strings to
 * Java and invokes the Java method by a cached ID. That ID is looked up on the runtime class the
 * constructor pins with a global reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Gcm
{
	/// <summary>
	/// Managed view of a Java GcmRegistrationCallback.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/gcm/GcmRegistrationCallback", DoNotGenerateAcw=true)]
	internal class IGcmRegistrationCallbackInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.IGcmRegistrationCallback {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/gcm/GcmRegistrationCallback");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGcmRegistrationCallbackInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.IGcmRegistrationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.IGcmRegistrationCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.client.gcm.GcmRegistrationCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGcmRegistrationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_OnGcmRegistrationSucceeded on the first request and returns
		/// the same cached instance afterwards. The Action type lists the JNI environment, the Java
		/// receiver and the three arguments, all as raw handles.
		/// </summary>
		static Delegate GetOnGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_onGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer is used for each handle because the references belong to the calling
			// JNI frame, so the managed wrappers and strings must not delete them.
			global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.IGcmRegistrationCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.IGcmRegistrationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.PersistedToken p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.PersistedToken> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnGcmRegistrationSucceeded (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance and stays zero until the first managed call.
		/// </summary>
		IntPtr id_onGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnGcmRegistrationSucceeded (global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.PersistedToken p0, string p1, string p2)
		{
			// The signature describes three object parameters, a PersistedToken and two Strings,
			// and a void return. It must match the Java declaration for the lookup to succeed.
			if (id_onGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGcmRegistrationSucceeded", "(Lcom/galvalia/android/rtc/internal/client/gcm/PersistedToken;Ljava/lang/String;Ljava/lang/String;)V");
			// The managed strings become new Java local references, which this method owns and
			// deletes after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Arguments are packed on the stack in declaration order: index 0 is the token, and
			// indexes 1 and 2 are the converted strings.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
