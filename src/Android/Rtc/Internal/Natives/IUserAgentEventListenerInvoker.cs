/*
 * Bridges a Java event-listener interface and its managed counterpart in both directions.
 * IUserAgentEventListenerInvoker wraps a Java object that implements the listener so managed code
 * can call it. Each public method does four things: it resolves and caches a JNI method ID against
 * the wrapped object's class, packs its arguments into a stack-allocated JValue array, invokes the
 * Java method, and frees the temporary local references it made. In the other direction, each
 * static n_ method turns raw JNI arguments from Java into managed values and forwards the call to
 * the managed listener behind the Java handle. A matching Get…Handler method creates and caches
 * the delegate around each n_ method. The EventArgs classes at the end each hold, unchanged, the
 * arguments of one of seven listener callbacks.
 */
using Android.Runtime;
using Java.Interop;
using Jni = Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using System.Collections.Generic;
using System;

namespace Com.Galvalia.Android.Rtc.Internal.Natives {
	/// <summary>
	/// RegisterAttribute ties this managed type to the Java interface name. DoNotGenerateAcw=true
	/// means no Java callable wrapper is produced for it, because it only wraps Java objects that
	/// already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/natives/UserAgentEventListener", DoNotGenerateAcw=true)]
	internal class IUserAgentEventListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener {
		/// <summary>
		/// Resolved once, when the type is initialized, and shared by all instances. Validate uses
		/// it to check that a handle's object implements the Java interface before it is wrapped.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/UserAgentEventListener");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface;
		/// every method ID below is looked up against it. It is set in the constructor, and
		/// released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Exposes class_ref to the Java.Lang.Object base as the class this wrapper binds to; after
		/// Dispose it is zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; it names this invoker, which is the concrete
		/// managed type standing in for the Java object, rather than the interface.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IUserAgentEventListenerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the handle typed as the listener interface.
		/// transfer tells whether the wrapper takes over the caller's JNI reference
		/// (TransferLocalRef, TransferGlobalRef) or leaves it alone (DoNotTransfer).
		/// </summary>
		public static new Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the constructor's base(...) argument, so it runs before any wrapper state
		/// exists. A handle whose object does not implement the Java interface is rejected with an
		/// InvalidCastException that names both classes; a matching handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.UserAgentEventListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing class_ref makes a second Dispose skip DeleteGlobalRef, so the global
			// reference is deleted at most once.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) runs first, and then the base takes the handle according to transfer;
		/// only after that is Handle usable for the class lookup below.
		/// </summary>
		public IUserAgentEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls can resolve method IDs
			// against it. The local reference is then deleted at once, so it does not hold a slot
			// in the frame's local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of log, shared by all instances because it is static;
		/// it stays null until the first handler request creates it.
		/// </summary>
		static Delegate cb_log_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls this method; the Xamarin.Android runtime looks up handler
		/// methods such as this one by name when it registers the Java native methods.
		/// JNINativeWrapper.CreateDelegate wraps n_Log so that a managed exception is handed to the
		/// runtime's handling instead of unwinding into Java. The delegate's parameters are the
		/// JNIEnv pointer, the Java this, and then the three Java arguments.
		/// </summary>
		static Delegate GetLog_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_log_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_log_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Log_ILjava_lang_String_Ljava_lang_String_);
			return cb_log_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls log on an object backed by managed code. native__this is
		/// resolved to the managed listener, and each Java string handle is converted to a managed
		/// string. DoNotTransfer is used throughout because these are local references owned by the
		/// calling JNI frame, which frees them when the call returns.
		/// </summary>
		static void n_Log_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// p0 arrives as a Java int and is passed through as it is.
			__this.Log (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for log. It is kept per instance because it is resolved against this
		/// instance's class_ref; zero means it has not been resolved yet.
		/// </summary>
		IntPtr id_log_ILjava_lang_String_Ljava_lang_String_;
		public unsafe void Log (int p0, string p1, string p2)
		{
			// Looked up on first use only. The descriptor (ILjava/lang/String;Ljava/lang/String;)V
			// means int, String, String, returning void. It must match the Java method exactly, or
			// GetMethodID finds nothing.
			if (id_log_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_log_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "log", "(ILjava/lang/String;Ljava/lang/String;)V");
			// Each NewString creates a Java string as a local reference. Both are deleted after
			// the call, so repeated logging does not fill the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// stackalloc keeps the argument array on the stack, so it needs no freeing. The order
			// must match the descriptor: the int first, then the two strings.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod ( Handle, id_log_ILjava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached handler delegate for onAudioFeaturesChanged, created on the first request and
		/// shared by all instances.
		/// </summary>
		static Delegate cb_onAudioFeaturesChanged_IIZ;
#pragma warning disable 0169
		static Delegate GetOnAudioFeaturesChanged_IIZHandler ()
		{
			if (cb_onAudioFeaturesChanged_IIZ == null)
				cb_onAudioFeaturesChanged_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_OnAudioFeaturesChanged_IIZ);
			return cb_onAudioFeaturesChanged_IIZ;
		}

		/// <summary>
		/// The two ints and the boolean arrive as primitives, so only native__this needs resolving
		/// before the call is forwarded; no references are created or freed.
		/// </summary>
		static void n_OnAudioFeaturesChanged_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioFeaturesChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onAudioFeaturesChanged, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_onAudioFeaturesChanged_IIZ;
		public unsafe void OnAudioFeaturesChanged (int p0, int p1, bool p2)
		{
			// Descriptor (IIZ)V means two ints, then a boolean (Z), returning void.
			if (id_onAudioFeaturesChanged_IIZ == IntPtr.Zero)
				id_onAudioFeaturesChanged_IIZ = JNIEnv.GetMethodID (class_ref, "onAudioFeaturesChanged", "(IIZ)V");
			// The primitives go into the JValues directly, so there are no local references to
			// delete after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod ( Handle, id_onAudioFeaturesChanged_IIZ, __args);
		}

		/// <summary>
		/// Cached handler delegate for onConfigChanged, created on the first request.
		/// </summary>
		static Delegate cb_onConfigChanged_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConfigChanged_Ljava_lang_String_Handler ()
		{
			if (cb_onConfigChanged_Ljava_lang_String_ == null)
				cb_onConfigChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigChanged_Ljava_lang_String_);
			return cb_onConfigChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single Java string argument to a managed string and forwards it to the
		/// managed listener.
		/// </summary>
		static void n_OnConfigChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConfigChanged_Ljava_lang_String_;
		/// <summary>
		/// The Java string made from p0 is a local reference; it is deleted once the Java call
		/// returns.
		/// </summary>
		public unsafe void OnConfigChanged (string p0)
		{
			if (id_onConfigChanged_Ljava_lang_String_ == IntPtr.Zero)
				id_onConfigChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConfigChanged", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod ( Handle, id_onConfigChanged_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached handler delegate for onDestinationCapabilities, created on the first request.
		/// </summary>
		static Delegate cb_onDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_);
			return cb_onDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// The two strings become managed strings, and the Java list handle is turned into an
		/// IList&lt;string&gt; by JavaList&lt;string&gt;.FromJniHandle. DoNotTransfer leaves each
		/// reference to the calling JNI frame.
		/// </summary>
		static void n_OnDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IList<string> p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDestinationCapabilities (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
		/// <summary>
		/// The descriptor takes two Strings and a java.util.List. ToLocalJniHandle turns the
		/// managed list into a Java list handle. That handle is a local reference, like the two
		/// strings, so three references are deleted after the call.
		/// </summary>
		public unsafe void OnDestinationCapabilities (string p0, string p1, IList<string> p2)
		{
			if (id_onDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_onDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDestinationCapabilities", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod ( Handle, id_onDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached handler delegate for onDestinationCapabilitiesFailed, created on the first
		/// request.
		/// </summary>
		static Delegate cb_onDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_;
#pragma warning disable 0169
		static Delegate GetOnDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_Handler ()
		{
			if (cb_onDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ == null)
				cb_onDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_);
			return cb_onDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_;
		}

		/// <summary>
		/// The error argument is resolved through GetObject to its managed wrapper, the same way as
		/// native__this, while the two strings become managed strings.
		/// </summary>
		static void n_OnDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IGalvaliaError p2 = global::Java.Lang.Object.GetObject<IGalvaliaError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDestinationCapabilitiesFailed (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_;
		/// <summary>
		/// The error p2 is passed as an object, so its JValue carries the handle the object already
		/// holds. Unlike the two strings, it gets no new local reference, and nothing is deleted
		/// for it.
		/// </summary>
		public unsafe void OnDestinationCapabilitiesFailed (string p0, string p1, IGalvaliaError p2)
		{
			if (id_onDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ == IntPtr.Zero)
				id_onDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ = JNIEnv.GetMethodID (class_ref, "onDestinationCapabilitiesFailed", "(Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/GalvaliaError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod ( Handle, id_onDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached handler delegate for onNewPushProfileRequired, created on the first request.
		/// </summary>
		static Delegate cb_onNewPushProfileRequired_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNewPushProfileRequired_Ljava_lang_String_Handler ()
		{
			if (cb_onNewPushProfileRequired_Ljava_lang_String_ == null)
				cb_onNewPushProfileRequired_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewPushProfileRequired_Ljava_lang_String_);
			return cb_onNewPushProfileRequired_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one Java string to a managed string and forwards it.
		/// </summary>
		static void n_OnNewPushProfileRequired_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewPushProfileRequired (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNewPushProfileRequired_Ljava_lang_String_;
		/// <summary>
		/// The same one-string pattern as OnConfigChanged: a single local string reference is
		/// created before the Java call and deleted after it.
		/// </summary>
		public unsafe void OnNewPushProfileRequired (string p0)
		{
			if (id_onNewPushProfileRequired_Ljava_lang_String_ == IntPtr.Zero)
				id_onNewPushProfileRequired_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNewPushProfileRequired", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod ( Handle, id_onNewPushProfileRequired_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached handler delegate for onNotification, created on the first request.
		/// </summary>
		static Delegate cb_onNotification_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNotification_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onNotification_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onNotification_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNotification_Ljava_lang_String_Ljava_lang_String_);
			return cb_onNotification_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java string handles are converted to managed strings and passed on in their
		/// original order.
		/// </summary>
		static void n_OnNotification_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnNotification (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onNotification_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two local string references are created before the call, and both are deleted after it.
		/// </summary>
		public unsafe void OnNotification (string p0, string p1)
		{
			if (id_onNotification_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onNotification_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNotification", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod ( Handle, id_onNotification_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached handler delegate for onRegisterInstance, created on the first request.
		/// </summary>
		static Delegate cb_onRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_;
#pragma warning disable 0169
		static Delegate GetOnRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_Handler ()
		{
			if (cb_onRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_ == null)
				cb_onRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_);
			return cb_onRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_;
		}

		/// <summary>
		/// Both arguments are Java objects, resolved through GetObject to their managed interface
		/// types; there are no strings to convert.
		/// </summary>
		static void n_OnRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Jni.IUserAgent p0 = global::Java.Lang.Object.GetObject<Jni.IUserAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			IClientRegistration p1 = global::Java.Lang.Object.GetObject<IClientRegistration> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRegisterInstance (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_;
		/// <summary>
		/// Both arguments go in as the handles of existing objects, so this method creates and
		/// deletes no local references.
		/// </summary>
		public unsafe void OnRegisterInstance (Jni.IUserAgent p0, IClientRegistration p1)
		{
			if (id_onRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_ == IntPtr.Zero)
				id_onRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_ = JNIEnv.GetMethodID (class_ref, "onRegisterInstance", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Lcom/galvalia/android/rtc/ClientRegistration;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod ( Handle, id_onRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_, __args);
		}

		/// <summary>
		/// Cached handler delegate for onStartFailed, created on the first request.
		/// </summary>
		static Delegate cb_onStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_;
#pragma warning disable 0169
		static Delegate GetOnStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_Handler ()
		{
			if (cb_onStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_ == null)
				cb_onStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_);
			return cb_onStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_;
		}

		/// <summary>
		/// Resolves the user agent and the error objects to their managed wrappers with
		/// DoNotTransfer, then forwards both.
		/// </summary>
		static void n_OnStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Jni.IUserAgent p0 = global::Java.Lang.Object.GetObject<Jni.IUserAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			IGalvaliaError p1 = global::Java.Lang.Object.GetObject<IGalvaliaError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnStartFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_;
		/// <summary>
		/// Object arguments only, so as in OnRegisterInstance nothing needs releasing after the
		/// call.
		/// </summary>
		public unsafe void OnStartFailed (Jni.IUserAgent p0, IGalvaliaError p1)
		{
			if (id_onStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_ == IntPtr.Zero)
				id_onStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_ = JNIEnv.GetMethodID (class_ref, "onStartFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Lcom/galvalia/android/rtc/GalvaliaError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod ( Handle, id_onStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_, __args);
		}

		/// <summary>
		/// Cached handler delegate for onStarted, created on the first request.
		/// </summary>
		static Delegate cb_onStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
#pragma warning disable 0169
		static Delegate GetOnStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Handler ()
		{
			if (cb_onStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ == null)
				cb_onStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_);
			return cb_onStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
		}

		/// <summary>
		/// Resolves the single user-agent handle to its managed wrapper and forwards it.
		/// </summary>
		static void n_OnStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserAgentEventListener __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Jni.IUserAgent p0 = global::Java.Lang.Object.GetObject<Jni.IUserAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStarted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
		/// <summary>
		/// A single object argument, passed by its existing handle with no local reference to free.
		/// </summary>
		public unsafe void OnStarted (Jni.IUserAgent p0)
		{
			if (id_onStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ == IntPtr.Zero)
				id_onStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ = JNIEnv.GetMethodID (class_ref, "onStarted", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod ( Handle, id_onStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_, __args);
		}

	}

	/// <summary>
	/// Holds the three log arguments in the same order and with the same types as Log(int, string,
	/// string); they cannot change after construction.
	/// </summary>
	public class LogEventArgs : EventArgs {
		private int p0;

		private string p1;

		private string p2;

		public LogEventArgs (int p0, string p1, string p2) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public int P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}

		public string P2 {
			get { return p2; }
		}

	}

	/// <summary>
	/// Holds the two ints and the boolean of OnAudioFeaturesChanged in their original order; they
	/// cannot change after construction.
	/// </summary>
	public class AudioFeaturesChangedEventArgs : EventArgs {
		private int p0;

		private int p1;

		private bool p2;

		public AudioFeaturesChangedEventArgs (int p0, int p1, bool p2) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public int P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}

		public bool P2 {
			get { return p2; }
		}

	}

	/// <summary>
	/// Holds the single string argument of OnConfigChanged.
	/// </summary>
	public class ConfigChangedEventArgs : EventArgs {
		private string p0;

		public ConfigChangedEventArgs (string p0) : base ()
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}

	}

	/// <summary>
	/// Stores the list reference exactly as it was passed, so later changes to that list are
	/// visible through P2.
	/// </summary>
	public class DestinationCapabilitiesEventArgs : EventArgs {
		private string p0;

		private string p1;

		private IList<string> p2;

		public DestinationCapabilitiesEventArgs (string p0, string p1, IList<string> p2) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public string P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}

		public IList<string> P2 {
			get { return p2; }
		}

	}

	/// <summary>
	/// Holds the two strings and the error object of OnDestinationCapabilitiesFailed in their
	/// original order.
	/// </summary>
	public class DestinationCapabilitiesFailedEventArgs : EventArgs {
		private string p0;

		private string p1;

		private IGalvaliaError p2;

		public DestinationCapabilitiesFailedEventArgs (string p0, string p1, IGalvaliaError p2) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public string P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}

		public IGalvaliaError P2 {
			get { return p2; }
		}

	}

	/// <summary>
	/// Holds the single string argument of OnNewPushProfileRequired.
	/// </summary>
	public class NewPushProfileRequiredEventArgs : EventArgs {
		private string p0;

		public NewPushProfileRequiredEventArgs (string p0) : base ()
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}

	}

	/// <summary>
	/// Holds the two string arguments of OnNotification in their original order; they cannot change
	/// after construction.
	/// </summary>
	public class NotificationEventArgs : EventArgs {
		private string p0;

		private string p1;

		public NotificationEventArgs (string p0, string p1) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}

	}
}
