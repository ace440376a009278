/*
 * Wraps a Java listener object so managed code can call its six callbacks as interface methods,
 * and lets Java call those same callbacks on a managed implementation. Managed-to-Java calls go
 * through the instance methods: each looks up its Java method ID once against the object's runtime
 * class, marshals arguments into a JValue array and calls the method through JNI. Java-to-managed
 * calls go through the static n_ methods: each resolves the managed peer and arguments from raw
 * handles and dispatches to the interface method. The constructor checks the handle's type and
 * takes a global class reference, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client {
	/// <summary>
	/// Maps this wrapper to the Java interface name; DoNotGenerateAcw stops the build from emitting
	/// a Java-side class for it, since the Java type already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/InternalGalvaliaClientListener", DoNotGenerateAcw=true)]
	internal class IInternalGalvaliaClientListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener {
		/// <summary>
		/// Resolved once, when the type initializes, and shared by every instance; only Validate
		/// uses it, to test incoming handles against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/InternalGalvaliaClientListener");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be any class
		/// implementing the interface; method IDs are looked up against it, and this instance owns
		/// it until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java.Lang.Object base uses the threshold class and type for its own member lookups,
		/// so this returns the object's concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInternalGalvaliaClientListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing one when there is one;
		/// transfer states whether ownership of the JNI reference passes to the returned object.
		/// </summary>
		public static global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException, naming both classes, before any wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.client.InternalGalvaliaClientListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a second Dispose call from deleting the same
		/// global reference twice; the base class then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate checks the raw handle first, the base constructor then stores
		/// it, and only after that is Handle valid for GetObjectClass.
		/// </summary>
		public IInternalGalvaliaClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed notification callback, created on first request
		/// and then reused.
		/// </summary>
		static Delegate cb_onNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_);
			return cb_onNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All handles belong to the Java caller, so each is read with DoNotTransfer and none is
		/// released here; both strings become managed strings before the call to the interface
		/// method, which for a managed listener runs its own implementation.
		/// </summary>
		static void n_OnNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnNotification (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; IntPtr.Zero means the method ID has not been looked up yet for this
		/// object's class.
		/// </summary>
		IntPtr id_onNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Each string is copied into a new Java local reference; the three JValue slots follow the
		/// JNI signature order of client, string and string, and both local references are deleted
		/// after the call so repeated calls do not fill the local reference table.
		/// </summary>
		public unsafe void OnNotification (global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0, string p1, string p2)
		{
			if (id_onNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNotification", "(Lcom/galvalia/android/rtc/GalvaliaClient;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for the failure callback, filled on first request by the getter below.
		/// </summary>
		static Delegate cb_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_;
#pragma warning disable 0169
		static Delegate GetOnClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_Handler ()
		{
			if (cb_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ == null)
				cb_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_);
			return cb_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_;
		}

		/// <summary>
		/// The client and error handles are turned into managed wrappers without taking ownership,
		/// then passed to the interface method unchanged.
		/// </summary>
		static void n_OnClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IGalvaliaError p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnClientFailed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up lazily on the first OnClientFailed call and kept for this instance's lifetime.
		/// </summary>
		IntPtr id_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_;
		/// <summary>
		/// Both arguments are Java objects, so their handles go straight into the JValue slots;
		/// unlike the string methods, no local references are created and nothing needs deleting.
		/// </summary>
		public unsafe void OnClientFailed (global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0, global::Com.Galvalia.Android.Rtc.IGalvaliaError p1)
		{
			if (id_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ == IntPtr.Zero)
				id_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ = JNIEnv.GetMethodID (class_ref, "onClientFailed", "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/GalvaliaError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_, __args);
		}

		/// <summary>
		/// Cached delegate for the started callback; the one argument is the client.
		/// </summary>
		static Delegate cb_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_;
#pragma warning disable 0169
		static Delegate GetOnClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_Handler ()
		{
			if (cb_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ == null)
				cb_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_);
			return cb_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_;
		}

		/// <summary>
		/// Takes only the client handle, wraps it without owning it and forwards it.
		/// </summary>
		static void n_OnClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClientStarted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the started method ID; it stays at zero until the first managed call.
		/// </summary>
		IntPtr id_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_;
		/// <summary>
		/// Single-argument call: one JValue slot holds the client's handle, matching the signature
		/// that takes one client and returns void.
		/// </summary>
		public unsafe void OnClientStarted (global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0)
		{
			if (id_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ == IntPtr.Zero)
				id_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ = JNIEnv.GetMethodID (class_ref, "onClientStarted", "(Lcom/galvalia/android/rtc/GalvaliaClient;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_, __args);
		}

		/// <summary>
		/// Cached delegate for the stopped callback, built the same way as the started one.
		/// </summary>
		static Delegate cb_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_;
#pragma warning disable 0169
		static Delegate GetOnClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_Handler ()
		{
			if (cb_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ == null)
				cb_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_);
			return cb_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_;
		}

		/// <summary>
		/// Mirrors the started callback: the peer and client are resolved with DoNotTransfer before
		/// dispatch.
		/// </summary>
		static void n_OnClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClientStopped (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the stopped method ID; it is looked up against class_ref, so it belongs to
		/// this object's concrete class.
		/// </summary>
		IntPtr id_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_;
		public unsafe void OnClientStopped (global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0)
		{
			if (id_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ == IntPtr.Zero)
				id_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ = JNIEnv.GetMethodID (class_ref, "onClientStopped", "(Lcom/galvalia/android/rtc/GalvaliaClient;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_, __args);
		}

		/// <summary>
		/// Cached delegate for the log callback, whose first parameter is a primitive int.
		/// </summary>
		static Delegate cb_onLogMessage_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnLogMessage_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onLogMessage_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_onLogMessage_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnLogMessage_ILjava_lang_String_Ljava_lang_String_);
			return cb_onLogMessage_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The int arrives as a value, not a handle, so it is passed on as is; only the two string
		/// handles are converted.
		/// </summary>
		static void n_OnLogMessage_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLogMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLogMessage_ILjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The int goes directly into the first JValue slot, while both strings become Java local
		/// references that are freed after the call.
		/// </summary>
		public unsafe void OnLogMessage (int p0, string p1, string p2)
		{
			if (id_onLogMessage_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onLogMessage_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLogMessage", "(ILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onLogMessage_ILjava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for the credentials callback, which receives the client and a
		/// registration object.
		/// </summary>
		static Delegate cb_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_;
#pragma warning disable 0169
		static Delegate GetOnRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_Handler ()
		{
			if (cb_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_ == null)
				cb_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_);
			return cb_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_;
		}

		/// <summary>
		/// Wraps the client and registration handles without taking ownership and forwards both to
		/// the interface method.
		/// </summary>
		static void n_OnRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IClientRegistration p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IClientRegistration> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRegistrationCredentialsRequired (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the credentials method ID, looked up by name and full signature on first use.
		/// </summary>
		IntPtr id_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_;
		/// <summary>
		/// Both arguments are object handles placed in two JValue slots in signature order, client
		/// first; no local references are made, so none are deleted.
		/// </summary>
		public unsafe void OnRegistrationCredentialsRequired (global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0, global::Com.Galvalia.Android.Rtc.IClientRegistration p1)
		{
			if (id_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_ == IntPtr.Zero)
				id_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_ = JNIEnv.GetMethodID (class_ref, "onRegistrationCredentialsRequired", "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/ClientRegistration;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_, __args);
		}

	}
}
