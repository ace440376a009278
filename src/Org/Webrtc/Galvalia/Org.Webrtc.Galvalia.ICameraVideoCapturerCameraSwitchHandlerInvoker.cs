/*
 * Wraps a Java object that implements the camera switch handler interface, so managed code can
 * call it. It also holds the static handlers through which calls from Java reach a managed
 * implementation. The constructor validates the handle, then keeps a global reference to the
 * object's concrete class. The per-instance method IDs are looked up against that class, and
 * Dispose releases the global reference before base disposal.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Webrtc.Galvalia {

	[global::Android.Runtime.Register ("org/webrtc/galvalia/CameraVideoCapturer$CameraSwitchHandler", DoNotGenerateAcw=true)]
	internal class ICameraVideoCapturerCameraSwitchHandlerInvoker : global::Java.Lang.Object, ICameraVideoCapturerCameraSwitchHandler {

		/// <summary>
		/// The interface class, looked up once for the type and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/webrtc/galvalia/CameraVideoCapturer$CameraSwitchHandler");

		/// <summary>
		/// Returns this instance's concrete class, held in class_ref, rather than the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICameraVideoCapturerCameraSwitchHandlerInvoker); }
		}

		/// <summary>
		/// Global reference owned by this instance: set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Converts a raw handle to the interface through the runtime's GetObject, with ownership
		/// as given by transfer.
		/// </summary>
		public static ICameraVideoCapturerCameraSwitchHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICameraVideoCapturerCameraSwitchHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.CameraVideoCapturer.CameraSwitchHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it means a second Dispose call skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraVideoCapturerCameraSwitchHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current native
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCameraSwitchDone_Z;
#pragma warning disable 0169
		static Delegate GetOnCameraSwitchDone_ZHandler ()
		{
			if (cb_onCameraSwitchDone_Z == null)
				cb_onCameraSwitchDone_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnCameraSwitchDone_Z);
			return cb_onCameraSwitchDone_Z;
		}

		/// <summary>
		/// Called from Java. It wraps the Java this without taking ownership and forwards the flag
		/// to the managed implementation.
		/// </summary>
		static void n_OnCameraSwitchDone_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandler __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraSwitchDone (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, so each wrapper resolves the method ID once against its own
		/// class_ref.
		/// </summary>
		IntPtr id_onCameraSwitchDone_Z;
		public unsafe void OnCameraSwitchDone (bool p0)
		{
			if (id_onCameraSwitchDone_Z == IntPtr.Zero)
				id_onCameraSwitchDone_Z = JNIEnv.GetMethodID (class_ref, "onCameraSwitchDone", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCameraSwitchDone_Z, __args);
		}

		static Delegate cb_onCameraSwitchError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnCameraSwitchError_Ljava_lang_String_Handler ()
		{
			if (cb_onCameraSwitchError_Ljava_lang_String_ == null)
				cb_onCameraSwitchError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraSwitchError_Ljava_lang_String_);
			return cb_onCameraSwitchError_Ljava_lang_String_;
		}

		static void n_OnCameraSwitchError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandler __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraSwitchError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCameraSwitchError_Ljava_lang_String_;
		public unsafe void OnCameraSwitchError (string p0)
		{
			if (id_onCameraSwitchError_Ljava_lang_String_ == IntPtr.Zero)
				id_onCameraSwitchError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCameraSwitchError", "(Ljava/lang/String;)V");
			// A new local Java string is created for the argument. The finally block deletes it
			// even if the call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCameraSwitchError_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
