/*
 * Declares a controller interface that extends the public video controller with a long-valued
 * frame sink getter, plus an invoker class that lets managed code use any Java object implementing
 * that interface. The invoker checks the object against the Java interface before wrapping it. It
 * then keeps a global reference to the object's actual Java class, against which each method ID is
 * resolved and cached per instance. Managed calls go through JNI to the Java object for views,
 * capture device position, border colour, resize behaviour, frame listener and disposal. Each
 * Java-to-managed path runs through a static handler that caches a delegate over an n_* callback,
 * which looks up the managed implementer of the incoming handle and forwards the call.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Galvalia.Android.Rtc.Internal.Client.Video {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']"
	[Register ("com/galvalia/android/rtc/internal/client/video/VideoControllerInternal", "", "Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternalInvoker")]
	public partial interface IVideoControllerInternal : IJavaObject, global::Com.Galvalia.Android.Rtc.Video.IVideoController {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='getVideoFrameSink' and count(parameter)=0]"
		long VideoFrameSink {
			// Read-only. The Register attribute names the Java getter, its signature returning a
			// Java long, and the invoker handler that Java uses to reach a managed implementation.
			[Register ("getVideoFrameSink", "()J", "GetGetVideoFrameSinkHandler:Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternalInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}
	}

	/// <summary>
	/// Wraps Java objects that implement the interface; the interface's Register attribute names
	/// this type as its invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/video/VideoControllerInternal", DoNotGenerateAcw=true)]
	internal class IVideoControllerInternalInvoker : global::Java.Lang.Object, IVideoControllerInternal {

		/// <summary>
		/// Class reference for the interface itself, resolved once when the type is first used.
		/// Only Validate uses it; method lookups use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/video/VideoControllerInternal");

		/// <summary>
		/// Returns the instance's concrete class rather than the interface, matching the class that
		/// the method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoControllerInternalInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and freed
		/// in Dispose(bool).
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object bound to the handle, creating a wrapper when none exists yet;
		/// transfer decides ownership of the handle.
		/// </summary>
		public static IVideoControllerInternal GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoControllerInternal> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call. A handle whose object does not implement the Java
		/// interface is therefore rejected with InvalidCastException, naming its actual class,
		/// before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.client.video.VideoControllerInternal"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class global reference once and zeroes the field, so a second Dispose call
			// skips the delete instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs after the class reference is released and deals with the object
			// reference itself.
			base.Dispose (disposing);
		}

		public IVideoControllerInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid for the current JNI
			// frame. It is promoted to a global reference for the invoker's lifetime, and the
			// local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getVideoFrameSink;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate named in the interface's Register attribute for getVideoFrameSink. Java
		/// uses it to reach a managed implementation; it is created on first request and reused.
		/// </summary>
		static Delegate GetGetVideoFrameSinkHandler ()
		{
			if (cb_getVideoFrameSink == null)
				cb_getVideoFrameSink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetVideoFrameSink);
			return cb_getVideoFrameSink;
		}

		static long n_GetVideoFrameSink (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed implementer without taking ownership of the caller's reference and
			// returns its property value as the Java long.
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VideoFrameSink;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance, not statically as in a class wrapper, because they
		/// depend on class_ref, which can differ between wrapped objects.
		/// </summary>
		IntPtr id_getVideoFrameSink;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='getVideoFrameSink' and count(parameter)=0]"
		public long VideoFrameSink {
			get {
				if (id_getVideoFrameSink == IntPtr.Zero)
					id_getVideoFrameSink = JNIEnv.GetMethodID (class_ref, "getVideoFrameSink", "()J");
				// The Java long maps directly to a managed long, so the value is returned
				// unchanged.
				return JNIEnv.CallLongMethod (Handle, id_getVideoFrameSink);
			}
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Java's dispose method; the delegate is created once and reused.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's dispose call to the managed implementer's Dispose.
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='dispose' and count(parameter)=0]"
		public void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// Calls only the Java object's dispose method; class_ref stays held until
			// Dispose(bool) runs.
			JNIEnv.CallVoidMethod (Handle, id_dispose);
		}

		static Delegate cb_getCaptureDevicePosition;
#pragma warning disable 0169
		static Delegate GetGetCaptureDevicePositionHandler ()
		{
			if (cb_getCaptureDevicePosition == null)
				cb_getCaptureDevicePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCaptureDevicePosition);
			return cb_getCaptureDevicePosition;
		}

		static int n_GetCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Getter callback: returns the implementer's position as a Java int.
			return __this.CaptureDevicePosition;
		}
#pragma warning restore 0169

		static Delegate cb_setCaptureDevicePosition_I;
#pragma warning disable 0169
		static Delegate GetSetCaptureDevicePosition_IHandler ()
		{
			if (cb_setCaptureDevicePosition_I == null)
				cb_setCaptureDevicePosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCaptureDevicePosition_I);
			return cb_setCaptureDevicePosition_I;
		}

		static void n_SetCaptureDevicePosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Setter callback: the int from Java is assigned as given, with no range check in this
			// code.
			__this.CaptureDevicePosition = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods, so each keeps its own method ID, filled
		/// on first use.
		/// </summary>
		IntPtr id_getCaptureDevicePosition;
		IntPtr id_setCaptureDevicePosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='getCaptureDevicePosition' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='setCaptureDevicePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int CaptureDevicePosition {
			get {
				if (id_getCaptureDevicePosition == IntPtr.Zero)
					id_getCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "getCaptureDevicePosition", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCaptureDevicePosition);
			}
			set {
				if (id_setCaptureDevicePosition_I == IntPtr.Zero)
					id_setCaptureDevicePosition_I = JNIEnv.GetMethodID (class_ref, "setCaptureDevicePosition", "(I)V");
				// The new value is the single JNI argument, packed in a stack-allocated JValue
				// that lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCaptureDevicePosition_I, __args);
			}
		}

		static Delegate cb_getLocalView;
#pragma warning disable 0169
		static Delegate GetGetLocalViewHandler ()
		{
			if (cb_getLocalView == null)
				cb_getLocalView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalView);
			return cb_getLocalView;
		}

		static IntPtr n_GetLocalView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed view into a local reference that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.LocalView);
		}
#pragma warning restore 0169

		IntPtr id_getLocalView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='getLocalView' and count(parameter)=0]"
		public global::Android.Views.View LocalView {
			get {
				if (id_getLocalView == IntPtr.Zero)
					id_getLocalView = JNIEnv.GetMethodID (class_ref, "getLocalView", "()Landroid/view/View;");
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// ownership of it while finding or creating the managed View.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getLocalView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemoteView;
#pragma warning disable 0169
		static Delegate GetGetRemoteViewHandler ()
		{
			if (cb_getRemoteView == null)
				cb_getRemoteView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteView);
			return cb_getRemoteView;
		}

		static IntPtr n_GetRemoteView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as for the local view: the managed remote view goes back to Java as
			// a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.RemoteView);
		}
#pragma warning restore 0169

		IntPtr id_getRemoteView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='getRemoteView' and count(parameter)=0]"
		public global::Android.Views.View RemoteView {
			get {
				if (id_getRemoteView == IntPtr.Zero)
					id_getRemoteView = JNIEnv.GetMethodID (class_ref, "getRemoteView", "()Landroid/view/View;");
				// Same ownership handling as LocalView, applied to the remote view.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getRemoteView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setBorderColor_FFF;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_FFFHandler ()
		{
			if (cb_setBorderColor_FFF == null)
				cb_setBorderColor_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetBorderColor_FFF);
			return cb_setBorderColor_FFF;
		}

		static void n_SetBorderColor_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The three floats arrive in Java's parameter order and are passed on unchanged.
			__this.SetBorderColor (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setBorderColor_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='setBorderColor' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		public unsafe void SetBorderColor (float p0, float p1, float p2)
		{
			if (id_setBorderColor_FFF == IntPtr.Zero)
				id_setBorderColor_FFF = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(FFF)V");
			// Arguments are packed in the order p0, p1, p2 to match the (FFF)V signature. No range
			// check is done here, so the values reach Java as given.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setBorderColor_FFF, __args);
		}

		static Delegate cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
#pragma warning disable 0169
		static Delegate GetSetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_Handler ()
		{
			if (cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ == null)
				cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_);
			return cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
		}

		static void n_SetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The scaling type arrives as a Java reference owned by the caller, so it is wrapped
			// with DoNotTransfer before being passed on.
			global::Com.Galvalia.Android.Rtc.Video.VideoScalingType p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.VideoScalingType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResizeBehaviour (p0);
		}
#pragma warning restore 0169

		IntPtr id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='setResizeBehaviour' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.video.VideoScalingType']]"
		public unsafe void SetResizeBehaviour (global::Com.Galvalia.Android.Rtc.Video.VideoScalingType p0)
		{
			if (id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ == IntPtr.Zero)
				id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ = JNIEnv.GetMethodID (class_ref, "setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the scaling type's Java handle as the single object argument.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_, __args);
		}

		static Delegate cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
#pragma warning disable 0169
		static Delegate GetSetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_Handler ()
		{
			if (cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ == null)
				cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_);
			return cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
		}

		static void n_SetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same DoNotTransfer wrapping for the listener, whose reference the JNI caller still
			// owns.
			global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoFrameListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='setVideoFrameListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.video.VideoFrameListener']]"
		public unsafe void SetVideoFrameListener (global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0)
		{
			if (id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ == IntPtr.Zero)
				id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ = JNIEnv.GetMethodID (class_ref, "setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener goes to Java as a JNI object argument built from its handle.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_, __args);
		}

		static Delegate cb_toggleCaptureDevicePosition;
#pragma warning disable 0169
		static Delegate GetToggleCaptureDevicePositionHandler ()
		{
			if (cb_toggleCaptureDevicePosition == null)
				cb_toggleCaptureDevicePosition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleCaptureDevicePosition);
			return cb_toggleCaptureDevicePosition;
		}

		static void n_ToggleCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's toggle call to the managed implementer.
			__this.ToggleCaptureDevicePosition ();
		}
#pragma warning restore 0169

		IntPtr id_toggleCaptureDevicePosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/interface[@name='VideoControllerInternal']/method[@name='toggleCaptureDevicePosition' and count(parameter)=0]"
		public void ToggleCaptureDevicePosition ()
		{
			if (id_toggleCaptureDevicePosition == IntPtr.Zero)
				id_toggleCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "toggleCaptureDevicePosition", "()V");
			// Takes no arguments and returns nothing; any change of position happens in the Java
			// implementation, which the CaptureDevicePosition getter can then read.
			JNIEnv.CallVoidMethod (Handle, id_toggleCaptureDevicePosition);
		}

	}
}
#pragma warning restore 1591
