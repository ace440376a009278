/*
 * Wraps a Java object that implements the VideoTrackListenerInternal interface so managed code can
 * call it through JNI. It also lets Java call a managed implementation of that interface. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's own class. OnVideoTrackAddedInternal uses that reference to look up its method ID once,
 * and Dispose releases it. The static n_ handler works in the other direction: it maps incoming
 * JNI handles to the managed listener and its string before calling it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoTrackListenerInternal']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/video/VideoTrackListenerInternal", DoNotGenerateAcw=true)]
	internal class IVideoTrackListenerInternalInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternal {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface class. It is
		/// set in the constructor and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onVideoTrackAddedInternal_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetOnVideoTrackAddedInternal_Ljava_lang_String_Handler ()
		{
			if (cb_onVideoTrackAddedInternal_Ljava_lang_String_ == null)
				cb_onVideoTrackAddedInternal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoTrackAddedInternal_Ljava_lang_String_);
			return cb_onVideoTrackAddedInternal_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes onVideoTrackAddedInternal on a managed implementation. Neither
		/// handle is taken over, so the caller's local references stay valid.
		/// </summary>
		static void n_OnVideoTrackAddedInternal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackAddedInternal (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVideoTrackAddedInternal_Ljava_lang_String_;
		public unsafe void OnVideoTrackAddedInternal (string p0)
		{
			if (id_onVideoTrackAddedInternal_Ljava_lang_String_ == IntPtr.Zero)
				id_onVideoTrackAddedInternal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackAddedInternal", "(Ljava/lang/String;)V");
			// The Java string is a local reference and is deleted right after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackAddedInternal_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Interface class, resolved once for the type. Validate checks every wrapped handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/video/VideoTrackListenerInternal");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoTrackListenerInternalInvoker); }
		}

		public static new global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternal GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternal> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the interface is rejected and the error names its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.galvalia.android.rtc.internal.client.video.VideoTrackListenerInternal"));
			}
			return handle;
		}

		/// <summary>
		/// The zero check and the reset make a second Dispose harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero) {
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				}

			class_ref = IntPtr.Zero;

			base.Dispose (disposing);
		}
		public IVideoTrackListenerInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one that
			// outlives the current JNI frame, and the local one is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
