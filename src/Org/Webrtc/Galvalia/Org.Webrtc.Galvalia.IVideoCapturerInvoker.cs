/*
 * Lets C# code use a Java object that implements org.webrtc.galvalia.VideoCapturer as an
 * IVideoCapturer, and lets Java call into a C# implementation of that interface. Outgoing calls
 * look up their Java method ID once per wrapper, against the object's own runtime class, and then
 * invoke it through JNI. Incoming calls enter through the static n_ methods, whose delegates are
 * built once and cached; each finds the managed object behind the Java reference and forwards the
 * call to it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Webrtc.Galvalia {

	[global::Android.Runtime.Register ("org/webrtc/galvalia/VideoCapturer", DoNotGenerateAcw=true)]
	internal class IVideoCapturerInvoker : global::Java.Lang.Object, IVideoCapturer {

		/// <summary>
		/// Global reference to the interface's Java class, found once when the type is initialized.
		/// Only Validate uses it; method lookups use class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/webrtc/galvalia/VideoCapturer");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoCapturerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class. The constructor creates it
		/// and Dispose(bool) deletes it. The per-instance method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static IVideoCapturer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoCapturer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the argument to the base constructor. So a handle whose object is
			// not a VideoCapturer throws InvalidCastException before the base constructor ever
			// receives it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.VideoCapturer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call finds IntPtr.Zero and does not
			// delete the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoCapturerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one so it outlives this call, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSupportedFormats;
#pragma warning disable 0169
		static Delegate GetGetSupportedFormatsHandler ()
		{
			// The delegate is created on the first request and reused afterwards.
			if (cb_getSupportedFormats == null)
				cb_getSupportedFormats = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedFormats);
			return cb_getSupportedFormats;
		}

		static IntPtr n_GetSupportedFormats (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this-reference belongs to the Java caller, so the wrapper found
			// here must not delete it.
			global::Org.Webrtc.Galvalia.IVideoCapturer __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.IVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list becomes a new local JNI reference, which Java receives as the
			// return value.
			return global::Android.Runtime.JavaList<global::Org.Webrtc.Galvalia.CameraEnumerationAndroid.CaptureFormat>.ToLocalJniHandle (__this.SupportedFormats);
		}
#pragma warning restore 0169

		IntPtr id_getSupportedFormats;
		public unsafe global::System.Collections.Generic.IList<global::Org.Webrtc.Galvalia.CameraEnumerationAndroid.CaptureFormat> SupportedFormats {
			get {
				// The method ID is looked up on the first call and cached in this instance's
				// field.
				if (id_getSupportedFormats == IntPtr.Zero)
					id_getSupportedFormats = JNIEnv.GetMethodID (class_ref, "getSupportedFormats", "()Ljava/util/List;");
				// TransferLocalRef hands the returned local reference to the JavaList, so nothing
				// here deletes it.
				return global::Android.Runtime.JavaList<global::Org.Webrtc.Galvalia.CameraEnumerationAndroid.CaptureFormat>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSupportedFormats), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Webrtc.Galvalia.IVideoCapturer __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.IVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's dispose() on a managed implementation arrives here and is forwarded to its
			// Dispose().
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// Calls the wrapped Java object's no-argument dispose() method.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
		}

		static Delegate cb_stopCapture;
#pragma warning disable 0169
		static Delegate GetStopCaptureHandler ()
		{
			if (cb_stopCapture == null)
				cb_stopCapture = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopCapture);
			return cb_stopCapture;
		}

		static void n_StopCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Webrtc.Galvalia.IVideoCapturer __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.IVideoCapturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopCapture ();
		}
#pragma warning restore 0169

		IntPtr id_stopCapture;
		public unsafe void StopCapture ()
		{
			if (id_stopCapture == IntPtr.Zero)
				id_stopCapture = JNIEnv.GetMethodID (class_ref, "stopCapture", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopCapture);
		}

	}
}
