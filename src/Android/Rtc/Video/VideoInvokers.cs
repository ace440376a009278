/*
 * Exposes three Java video interfaces to managed code and lets managed code receive their frame
 * callbacks. Each invoker class wraps a Java object handle and checks in its constructor that the
 * object is an instance of the interface. It keeps a global reference to the object's runtime
 * class and forwards each member by looking up a JNI method ID on that class once, then calling
 * it. The static n_ methods go the other way: they turn a Java this-handle back into the managed
 * object and call its member, and each has a delegate created once per class. The implementor
 * class and the event-args class turn Java onFrame calls into a managed EventHandler invocation
 * that carries the string and the frame.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Android.Rtc.Video {
  /// <summary>
  /// Wraps a Java VideoController reference behind IVideoController. Every member call is a JNI
  /// call on Handle, and the lifetime follows the base Java.Lang.Object, plus one extra class
  /// reference that Dispose releases.
  /// </summary>
  [Register ("com/galvalia/android/rtc/video/VideoController", DoNotGenerateAcw=true)]
  internal class IVideoControllerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Video.IVideoController {

    /// <summary>
    /// Resolved once, when the type is first used, and never released. Validate uses it only for
    /// the instance-of check; method lookups use the per-instance class_ref instead.
    /// </summary>
    static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoController");
    /// <summary>
    /// Returns the managed object for a handle. Whether the incoming local reference is released is
    /// decided by the ownership flag the caller passes.
    /// </summary>
    public static global::Com.Galvalia.Android.Rtc.Video.IVideoController GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (handle, transfer);
    }

    /// <summary>
    /// Runs before the base constructor stores the handle. A handle of the wrong class throws
    /// InvalidCastException naming its actual class, so no wrapper is created for it.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
        JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.video.VideoController"));
      return handle;
    }

    /// <summary>
    /// Releases the class global reference before the base dispose. Zeroing it afterwards makes a
    /// repeated Dispose skip the delete instead of freeing the same reference twice.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    /// <summary>
    /// Global reference to the runtime class of the wrapped object, not to the interface class, so
    /// method IDs are resolved on the concrete implementation. This instance owns it from
    /// construction until Dispose.
    /// </summary>
    IntPtr class_ref;

    public IVideoControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
      // GetObjectClass returns a local reference that only lives for the current JNI frame. It is
      // promoted to a global one for later member calls, and the local one is then freed.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Hands the base class the cached runtime class; it is valid only until Dispose sets class_ref
    /// to zero.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (IVideoControllerInvoker); }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed getter path. The handler method below creates it on
    /// first request and returns the same instance afterwards.
    /// </summary>
    static Delegate cb_getCaptureDevicePosition;

    /// <summary>
    /// JNINativeWrapper.CreateDelegate wraps n_GetCaptureDevicePosition so it can be handed out as
    /// a native callback. The null check means later requests reuse the first wrapper.
    /// </summary>
    static Delegate GetGetCaptureDevicePositionHandler ()
    {
      if (cb_getCaptureDevicePosition == null)
        cb_getCaptureDevicePosition = 
                JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCaptureDevicePosition);
      return cb_getCaptureDevicePosition;
    }

    /// <summary>
    /// Entry point for calls arriving from Java. native__this is borrowed from the caller, hence
    /// DoNotTransfer, and the managed object behind it supplies the int returned to Java.
    /// </summary>
    static int n_GetCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.CaptureDevicePosition;
    }

    static Delegate cb_setCaptureDevicePosition_I;

    static Delegate GetSetCaptureDevicePosition_IHandler ()
    {
      if (cb_setCaptureDevicePosition_I == null)
        cb_setCaptureDevicePosition_I = 
                JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCaptureDevicePosition_I);
      return cb_setCaptureDevicePosition_I;
    }

    /// <summary>
    /// Same path as the getter in reverse: the int p0 from Java is assigned straight to the managed
    /// property, with no range check here.
    /// </summary>
    static void n_SetCaptureDevicePosition_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.CaptureDevicePosition = p0;
    }

    /// <summary>
    /// Method IDs are cached per instance rather than statically because they come from this
    /// instance's class_ref; zero means the ID has not been looked up yet.
    /// </summary>
    IntPtr id_getCaptureDevicePosition;
    IntPtr id_setCaptureDevicePosition_I;
    public unsafe int CaptureDevicePosition {
      get {
        // The first read looks up the JNI descriptor ()I, a no-argument method returning int.
        // Every later read reuses the stored ID and only calls the method on Handle.
        if (id_getCaptureDevicePosition == IntPtr.Zero)
          id_getCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "getCaptureDevicePosition", "()I");
        return JNIEnv.CallIntMethod (Handle, id_getCaptureDevicePosition);
      }
      set {
        if (id_setCaptureDevicePosition_I == IntPtr.Zero)
          id_setCaptureDevicePosition_I = JNIEnv.GetMethodID (class_ref, "setCaptureDevicePosition", "(I)V");
        // The setter passes its single argument in a one-slot JValue array on the stack, matching
        // the (I)V descriptor: one int in, void return.
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (value);
        JNIEnv.CallVoidMethod  (Handle, id_setCaptureDevicePosition_I, __args);
      }
    }

    static Delegate cb_getLocalView;

    static Delegate GetGetLocalViewHandler ()
    {
      if (cb_getLocalView == null)
        cb_getLocalView = 
                JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalView);
      return cb_getLocalView;
    }

    /// <summary>
    /// Converts the managed View back into a fresh local JNI reference, which becomes the return
    /// value of the Java caller.
    /// </summary>
    static IntPtr n_GetLocalView (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.LocalView);
    }

    IntPtr id_getLocalView;
    public unsafe global::Android.Views.View LocalView {
      get {
        if (id_getLocalView == IntPtr.Zero)
          id_getLocalView = JNIEnv.GetMethodID (class_ref, "getLocalView", "()Landroid/view/View;");
        // CallObjectMethod returns a local reference. TransferLocalRef gives it to GetObject,
        // which releases it once the managed View wrapper exists.
        return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getLocalView), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_getRemoteView;

    static Delegate GetGetRemoteViewHandler ()
    {
      if (cb_getRemoteView == null)
        cb_getRemoteView = 
                JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteView);
      return cb_getRemoteView;
    }

    /// <summary>
    /// Mirrors n_GetLocalView, but reads RemoteView from the managed object.
    /// </summary>
    static IntPtr n_GetRemoteView (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.RemoteView);
    }

    IntPtr id_getRemoteView;
    public unsafe global::Android.Views.View RemoteView {
      get {
        if (id_getRemoteView == IntPtr.Zero)
          id_getRemoteView = JNIEnv.GetMethodID (class_ref, "getRemoteView", "()Landroid/view/View;");
        return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getRemoteView), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_setBorderColor_FFF;

    static Delegate GetSetBorderColor_FFFHandler ()
    {
      if (cb_setBorderColor_FFF == null)
        cb_setBorderColor_FFF = 
                JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetBorderColor_FFF);
      return cb_setBorderColor_FFF;
    }

    /// <summary>
    /// Forwards the three floats from Java, unchanged and in order, to the managed SetBorderColor.
    /// </summary>
    static void n_SetBorderColor_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.SetBorderColor (p0, p1, p2);
    }

    IntPtr id_setBorderColor_FFF;
    /// <summary>
    /// For example, SetBorderColor(1f, 0.5f, 0f) fills slots 0, 1 and 2 with 1f, 0.5f and 0f,
    /// matching the (FFF)V descriptor of three floats. The slot order is the parameter order Java
    /// receives.
    /// </summary>
    public unsafe void SetBorderColor (float p0, float p1, float p2)
    {
      if (id_setBorderColor_FFF == IntPtr.Zero)
        id_setBorderColor_FFF = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(FFF)V");
      JValue* __args = stackalloc JValue [3];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      __args [2] = new JValue (p2);
      JNIEnv.CallVoidMethod  (Handle, id_setBorderColor_FFF, __args);
    }

    static Delegate cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;

    static Delegate GetSetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_Handler ()
    {
      if (cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ == null)
        cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ = 
                JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_);
      return cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
    }

    static void n_SetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The Java object argument is wrapped without taking ownership, because the reference
      // belongs to the Java caller's frame.
      global::Com.Galvalia.Android.Rtc.Video.VideoScalingType p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.VideoScalingType> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.SetResizeBehaviour (p0);
    }

    IntPtr id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
    public unsafe void SetResizeBehaviour (global::Com.Galvalia.Android.Rtc.Video.VideoScalingType p0)
    {
      if (id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ == IntPtr.Zero)
        id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ = JNIEnv.GetMethodID (class_ref, "setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V");
      JValue* __args = stackalloc JValue [1];
      // Wrapping p0 in a JValue passes its Java handle, so the managed VideoScalingType must still
      // be bound to a live Java object when this runs.
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (Handle, id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_, __args);
    }

    static Delegate cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;

    static Delegate GetSetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_Handler ()
    {
      if (cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ == null)
        cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ = 
                JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_);
      return cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
    }

    static void n_SetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The listener argument from Java is looked up or wrapped as a managed IVideoFrameListener,
      // borrowing the caller's reference.
      global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.SetVideoFrameListener (p0);
    }

    IntPtr id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
    public unsafe void SetVideoFrameListener (global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0)
    {
      if (id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ == IntPtr.Zero)
        id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ = JNIEnv.GetMethodID (class_ref, "setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V");
      JValue* __args = stackalloc JValue [1];
      // A managed listener reaches Java only through its Handle, which is why an
      // IVideoFrameListenerImplementor, itself a Java.Lang.Object, can be passed here to receive
      // frames as events.
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (Handle, id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_, __args);
    }

    static Delegate cb_toggleCaptureDevicePosition;

    static Delegate GetToggleCaptureDevicePositionHandler ()
    {
      if (cb_toggleCaptureDevicePosition == null)
        cb_toggleCaptureDevicePosition = 
                JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleCaptureDevicePosition);
      return cb_toggleCaptureDevicePosition;
    }

    /// <summary>
    /// Takes no arguments and returns nothing; the Java call just runs the managed
    /// ToggleCaptureDevicePosition.
    /// </summary>
    static void n_ToggleCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.ToggleCaptureDevicePosition ();
    }

    IntPtr id_toggleCaptureDevicePosition;
    /// <summary>
    /// Calls toggleCaptureDevicePosition with descriptor ()V. What the toggle changes is decided by
    /// the Java object; this wrapper keeps no copy of the position.
    /// </summary>
    public unsafe void ToggleCaptureDevicePosition ()
    {
      if (id_toggleCaptureDevicePosition == IntPtr.Zero)
        id_toggleCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "toggleCaptureDevicePosition", "()V");
      JNIEnv.CallVoidMethod  (Handle, id_toggleCaptureDevicePosition);
    }

  }

  /// <summary>
  /// Same wrapping scheme as the controller invoker, here for a Java VideoFrame whose members are
  /// all methods rather than properties.
  /// </summary>
  [Register ("com/galvalia/android/rtc/video/VideoFrame", DoNotGenerateAcw=true)]
  internal class IVideoFrameInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Video.IVideoFrame {

    static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoFrame");
    public static global::Com.Galvalia.Android.Rtc.Video.IVideoFrame GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrame> (handle, transfer);
    }

    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
        JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.video.VideoFrame"));
      return handle;
    }

    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    IntPtr class_ref;

    public IVideoFrameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (IVideoFrameInvoker); }
    }

    static Delegate cb_height;

    static Delegate GetHeightHandler ()
    {
      if (cb_height == null)
        cb_height = 
                JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Height);
      return cb_height;
    }

    /// <summary>
    /// Java callers get the managed frame's Height() result directly as a JNI int.
    /// </summary>
    static int n_Height (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Height ();
    }

    IntPtr id_height;
    public unsafe int Height ()
    {
      if (id_height == IntPtr.Zero)
        id_height = JNIEnv.GetMethodID (class_ref, "height", "()I");
      return JNIEnv.CallIntMethod (Handle, id_height);
    }

    static Delegate cb_release;

    static Delegate GetReleaseHandler ()
    {
      if (cb_release == null)
        cb_release = 
                JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
      return cb_release;
    }

    static void n_Release (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Release ();
    }

    IntPtr id_release;
    /// <summary>
    /// Calls release on the Java frame only. The wrapper and its class reference stay alive until
    /// Dispose, which is a separate step.
    /// </summary>
    public unsafe void Release ()
    {
      if (id_release == IntPtr.Zero)
        id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
      JNIEnv.CallVoidMethod  (Handle, id_release);
    }

    static Delegate cb_width;

    static Delegate GetWidthHandler ()
    {
      if (cb_width == null)
        cb_width = 
                JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Width);
      return cb_width;
    }

    static int n_Width (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Width ();
    }

    IntPtr id_width;
    public unsafe int Width ()
    {
      if (id_width == IntPtr.Zero)
        id_width = JNIEnv.GetMethodID (class_ref, "width", "()I");
      return JNIEnv.CallIntMethod (Handle, id_width);
    }

    static Delegate cb_yuvPlanes;

    static Delegate GetYuvPlanesHandler ()
    {
      if (cb_yuvPlanes == null)
        cb_yuvPlanes = 
                JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_YuvPlanes);
      return cb_yuvPlanes;
    }

    /// <summary>
    /// JNIEnv.NewArray builds a new Java ByteBuffer array from the managed array and returns its
    /// local reference to the Java caller.
    /// </summary>
    static IntPtr n_YuvPlanes (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewArray (__this.YuvPlanes ());
    }

    IntPtr id_yuvPlanes;
    public unsafe global::Java.Nio.ByteBuffer[] YuvPlanes ()
    {
      if (id_yuvPlanes == IntPtr.Zero)
        id_yuvPlanes = JNIEnv.GetMethodID (class_ref, "yuvPlanes", "()[Ljava/nio/ByteBuffer;");
      // The returned Java array is converted to a managed ByteBuffer array whose elements wrap the
      // Java buffers. TransferLocalRef lets GetArray free the array's local reference.
      return (global::Java.Nio.ByteBuffer[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_yuvPlanes), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Nio.ByteBuffer));
    }

    static Delegate cb_yuvStrides;

    static Delegate GetYuvStridesHandler ()
    {
      if (cb_yuvStrides == null)
        cb_yuvStrides = 
                JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_YuvStrides);
      return cb_yuvStrides;
    }

    static IntPtr n_YuvStrides (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The managed int array is turned into a new Java int[] and handed back as a local
      // reference.
      return JNIEnv.NewArray (__this.YuvStrides ());
    }

    IntPtr id_yuvStrides;
    public unsafe int[] YuvStrides ()
    {
      if (id_yuvStrides == IntPtr.Zero)
        id_yuvStrides = JNIEnv.GetMethodID (class_ref, "yuvStrides", "()[I");
      // GetArray converts the Java int[] using int as the element type and frees the array's local
      // reference afterwards.
      return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_yuvStrides), JniHandleOwnership.TransferLocalRef, typeof (int));
    }
  }

  /// <summary>
  /// Wraps a Java VideoFrameListener so managed code can call its onFrame. The instance check,
  /// class reference and disposal follow the same pattern as the other invokers.
  /// </summary>
  [Register ("com/galvalia/android/rtc/video/VideoFrameListener", DoNotGenerateAcw=true)]
  internal class IVideoFrameListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener {

    static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoFrameListener");
    public static global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener> (handle, transfer);
    }

    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
        JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.video.VideoFrameListener"));
      return handle;
    }

    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    IntPtr class_ref;

    public IVideoFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (IVideoFrameListenerInvoker); }
    }

    static Delegate cb_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_;

    static Delegate GetOnFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_Handler ()
    {
      if (cb_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ == null)
        cb_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ = 
                JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_);
      return cb_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_;
    }

    /// <summary>
    /// Turns both Java arguments into managed values before the call. The string is read with
    /// GetString and the frame is wrapped as IVideoFrame; neither takes ownership of the caller's
    /// references.
    /// </summary>
    static void n_OnFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Galvalia.Android.Rtc.Video.IVideoFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
      __this.OnFrame (p0, p1);
    }

    IntPtr id_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_;
    public unsafe void OnFrame (string p0, global::Com.Galvalia.Android.Rtc.Video.IVideoFrame p1)
    {
      if (id_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ == IntPtr.Zero)
        id_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ = JNIEnv.GetMethodID (class_ref, "onFrame", "(Ljava/lang/String;Lcom/galvalia/android/rtc/video/VideoFrame;)V");
      // NewString creates a local Java string that this method owns. It must outlive the call, so
      // it is deleted right after CallVoidMethod, while p1 is passed by its existing handle.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (native_p0);
      __args [1] = new JValue (p1);
      JNIEnv.CallVoidMethod  (Handle, id_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_, __args);
      JNIEnv.DeleteLocalRef (native_p0);
    }

  }

  /// <summary>
  /// Carries one onFrame call to managed event handlers. P0 is the string argument and P1 the
  /// frame, both stored exactly as given, including null.
  /// </summary>
  public class VideoFrameEventArgs : EventArgs {

    public VideoFrameEventArgs (string p0, Com.Galvalia.Android.Rtc.Video.IVideoFrame p1)
    {
      this.p0 = p0;
      this.p1 = p1;
    }

    string p0;
    public string P0 {
      get { return p0; }
    }

    Com.Galvalia.Android.Rtc.Video.IVideoFrame p1;
    public Com.Galvalia.Android.Rtc.Video.IVideoFrame P1 {
      get { return p1; }
    }
  }

  /// <summary>
  /// Java class registered under the mono/ prefix that implements VideoFrameListener and routes
  /// each onFrame call into Handler, so managed subscribers can be handed to Java as a listener.
  /// </summary>
  [global::Android.Runtime.Register ("mono/com/galvalia/android/rtc/video/VideoFrameListenerImplementor")]
  internal sealed class IVideoFrameListenerImplementor : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener {
    /// <summary>
    /// Passed as the sender argument of every Handler invocation.
    /// </summary>
    object sender;

    /// <summary>
    /// Public multicast delegate: several subscribers can be combined into it, and null means there
    /// is no subscriber.
    /// </summary>
    public EventHandler<Com.Galvalia.Android.Rtc.Video.VideoFrameEventArgs> Handler;

    /// <summary>
    /// Construction happens in two steps. StartCreateInstance allocates the Java object and hands
    /// its local reference to the base constructor; FinishCreateInstance then runs the Java
    /// no-argument constructor on the now bound Handle.
    /// </summary>
    public IVideoFrameListenerImplementor (object sender) : base (
      global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/video/VideoFrameListenerImplementor", "()V"), 
          JniHandleOwnership.TransferLocalRef) {
      global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
      this.sender = sender;
    }

    /// <summary>
    /// Copies Handler into a local first, so a subscriber removed on another thread between the
    /// null check and the call cannot cause a NullReferenceException. With no subscriber, the frame
    /// is dropped silently.
    /// </summary>
    public void OnFrame (string p0, Com.Galvalia.Android.Rtc.Video.IVideoFrame p1)
    {
      EventHandler<Com.Galvalia.Android.Rtc.Video.VideoFrameEventArgs> __h = Handler;
      if (__h != null)
        __h (sender, new Com.Galvalia.Android.Rtc.Video.VideoFrameEventArgs(p0, p1));
    }

    /// <summary>
    /// Returns true when Handler has no subscriber, for example after the last one has been removed
    /// with -=.
    /// </summary>
    internal static bool __IsEmpty (Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor value)
    {
      return value.Handler == null;
    }
  }
}
