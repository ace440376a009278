/*
 * Wraps a Java audio controller object so managed code can use it over JNI, with each managed
 * member forwarding to the Java field or method registered under the same name on the object's
 * Handle. The class reference and every field and method ID are looked up on first use and cached
 * in static fields. For each void method, a static n_ callback and a handler getter let Java calls
 * reach a managed override. The managed method calls back into Java with a virtual or nonvirtual
 * call, depending on whether the runtime type is this class or a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultAudioController']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/DefaultAudioController", DoNotGenerateAcw=true)]
	public class DefaultAudioController : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IAudioController {
		/// <summary>
		/// Holds the JNI class reference once found; declared new so it hides the base class member
		/// of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The cache is passed by ref so that the class lookup result is stored in
				// java_class_handle and reused on later reads.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/DefaultAudioController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each ID stays IntPtr.Zero until its property is first read or written, which is how the
		/// properties tell that the lookup is still needed.
		/// </summary>
		static IntPtr client_jfieldId;
		static IntPtr context_jfieldId;
		static IntPtr mAsyncAudioController_jfieldId;

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary the methods below compare against to
		/// choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultAudioController); }
		}

		[Register ("client")]
		protected unsafe Com.Galvalia.Android.Rtc.Internal.Client.DefaultGalvaliaClient Client {
			get {
				// The signature string must match the Java field's declared type exactly, or
				// GetFieldID cannot resolve the field.
				if (client_jfieldId == IntPtr.Zero)
					client_jfieldId = JNIEnv.GetFieldID (class_ref, "client", "Lcom/galvalia/android/rtc/internal/client/DefaultGalvaliaClient;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, client_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.DefaultGalvaliaClient> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (client_jfieldId == IntPtr.Zero)
					client_jfieldId = JNIEnv.GetFieldID (class_ref, "client", "Lcom/galvalia/android/rtc/internal/client/DefaultGalvaliaClient;");
				// ToLocalJniHandle makes a local reference that this setter owns and must release
				// itself.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, client_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the local reference never leaks; the Java
					// field keeps the object once it is set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("context")]
		protected unsafe global::Android.Content.Context Context {
			get {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, context_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// Same local-reference ownership as the Client setter: created here, released in
				// finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, context_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mAsyncAudioController")]
		protected unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.AsyncAudioController MAsyncAudioController {
			get {
				if (mAsyncAudioController_jfieldId == IntPtr.Zero)
					mAsyncAudioController_jfieldId = JNIEnv.GetFieldID (class_ref, "mAsyncAudioController", "Lcom/galvalia/android/rtc/internal/natives/jni/AsyncAudioController;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mAsyncAudioController_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.AsyncAudioController> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mAsyncAudioController_jfieldId == IntPtr.Zero)
					mAsyncAudioController_jfieldId = JNIEnv.GetFieldID (class_ref, "mAsyncAudioController", "Lcom/galvalia/android/rtc/internal/natives/jni/AsyncAudioController;");
				// Same local-reference ownership as the Client setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mAsyncAudioController_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Used when wrapping an existing Java instance; transfer tells the base class whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected DefaultAudioController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_checkState;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and caches it in cb_checkState, so every call returns the same
		/// delegate; the Register attribute on CheckState names this getter.
		/// </summary>
		static Delegate GetCheckStateHandler ()
		{
			if (cb_checkState == null)
				cb_checkState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckState);
			return cb_checkState;
		}

		static void n_CheckState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame, so the wrapper
			// must not release it.
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckState ();
		}
		#pragma warning restore 0169

		static IntPtr id_checkState;
		[Register ("checkState", "()V", "GetCheckStateHandler")]
		protected virtual unsafe void CheckState ()
		{
			if (id_checkState == IntPtr.Zero)
				id_checkState = JNIEnv.GetMethodID (class_ref, "checkState", "()V");
			// For an exact DefaultAudioController a virtual call lets Java dispatch normally. A
			// managed subclass instead gets a nonvirtual call to the Java implementation, so an
			// override that calls base does not dispatch back into itself. The nonvirtual branch
			// looks up the ID on ThresholdClass at each call rather than using id_checkState.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_checkState);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkState", "()V"));
		}

		static Delegate cb_disableSpeaker;
		#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as GetCheckStateHandler, storing the delegate in cb_disableSpeaker.
		/// </summary>
		static Delegate GetDisableSpeakerHandler ()
		{
			if (cb_disableSpeaker == null)
				cb_disableSpeaker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableSpeaker);
			return cb_disableSpeaker;
		}

		static void n_DisableSpeaker (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this.
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableSpeaker ();
		}
		#pragma warning restore 0169

		static IntPtr id_disableSpeaker;
		[Register ("disableSpeaker", "()V", "GetDisableSpeakerHandler")]
		public virtual unsafe void DisableSpeaker ()
		{
			if (id_disableSpeaker == IntPtr.Zero)
				id_disableSpeaker = JNIEnv.GetMethodID (class_ref, "disableSpeaker", "()V");
			// Same virtual or nonvirtual choice as CheckState.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_disableSpeaker);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableSpeaker", "()V"));
		}

		static Delegate cb_enableSpeaker;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only while cb_enableSpeaker is null.
		/// </summary>
		static Delegate GetEnableSpeakerHandler ()
		{
			if (cb_enableSpeaker == null)
				cb_enableSpeaker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableSpeaker);
			return cb_enableSpeaker;
		}

		static void n_EnableSpeaker (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper for the Java object without taking ownership of its
			// reference.
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSpeaker ();
		}
		#pragma warning restore 0169

		static IntPtr id_enableSpeaker;
		[Register ("enableSpeaker", "()V", "GetEnableSpeakerHandler")]
		public virtual unsafe void EnableSpeaker ()
		{
			if (id_enableSpeaker == IntPtr.Zero)
				id_enableSpeaker = JNIEnv.GetMethodID (class_ref, "enableSpeaker", "()V");
			// Same dispatch rule as CheckState: virtual for this exact type, nonvirtual for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableSpeaker);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableSpeaker", "()V"));
		}

		static Delegate cb_mute;
		#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate in cb_mute after the first call.
		/// </summary>
		static Delegate GetMuteHandler ()
		{
			if (cb_mute == null)
				cb_mute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Mute);
			return cb_mute;
		}

		static void n_Mute (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for native__this without taking ownership, then runs
			// Mute, which may be a managed override.
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mute ();
		}
		#pragma warning restore 0169

		static IntPtr id_mute;
		[Register ("mute", "()V", "GetMuteHandler")]
		public virtual unsafe void Mute ()
		{
			if (id_mute == IntPtr.Zero)
				id_mute = JNIEnv.GetMethodID (class_ref, "mute", "()V");
			// Same dispatch rule as CheckState.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_mute);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mute", "()V"));
		}

		static Delegate cb_unmute;
		#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate in cb_unmute after the first call.
		/// </summary>
		static Delegate GetUnmuteHandler ()
		{
			if (cb_unmute == null)
				cb_unmute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unmute);
			return cb_unmute;
		}

		static void n_Unmute (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper does not take ownership of native__this.
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unmute ();
		}
		#pragma warning restore 0169

		static IntPtr id_unmute;
		[Register ("unmute", "()V", "GetUnmuteHandler")]
		public virtual unsafe void Unmute ()
		{
			if (id_unmute == IntPtr.Zero)
				id_unmute = JNIEnv.GetMethodID (class_ref, "unmute", "()V");
			// Same dispatch rule as CheckState; the ID is resolved on first use.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unmute);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unmute", "()V"));
		}

	}
}
