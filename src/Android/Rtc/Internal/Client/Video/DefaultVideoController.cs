/*
 * Wraps a Java video controller class so managed code can use it through JNI. Each member looks up
 * its Java method ID on first use, caches it in a static field, and calls the Java method on the
 * wrapped handle. Calls from Java travel the other way: each static n_ function finds the managed
 * wrapper for the Java object and forwards to the matching public member, so a managed subclass's
 * override runs. The Get…Handler methods build and cache the delegates that the Register
 * attributes name for those callbacks. The VideoFrame event puts managed handlers on top of
 * SetVideoFrameListener, sharing one listener implementor held through a weak reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Video
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/video/DefaultVideoController", DoNotGenerateAcw=true)]
	public class DefaultVideoController : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal, global::Com.Galvalia.Android.Rtc.Video.IVideoController, global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternal {
		/// <summary>
		/// Starts as IntPtr.Zero. FindClass fills it on the first read of class_ref and returns the
		/// stored reference on later reads, so the class lookup runs once and every method-ID
		/// lookup below reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/video/DefaultVideoController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member compares GetType() with ThresholdType. When the object is exactly this
		/// class, the Java method is called virtually. For a managed subclass the call is made
		/// non-virtually on ThresholdClass, so that a subclass override which calls base reaches
		/// the Java code here instead of being sent back through Java into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultVideoController); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// the new wrapper takes over the JNI reference it is given or leaves it with the caller.
		/// </summary>
		protected DefaultVideoController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_galvalia_android_rtc_internal_client_DefaultGalvaliaClient_Lcom_galvalia_android_rtc_internal_client_video_VideoFrameSink_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/constructor[@name='DefaultVideoController' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvalia.android.rtc.internal.client.DefaultGalvaliaClient'] and parameter[3][@type='com.galvalia.android.rtc.internal.client.video.VideoFrameSink']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvalia/android/rtc/internal/client/DefaultGalvaliaClient;Lcom/galvalia/android/rtc/internal/client/video/VideoFrameSink;)V", "")]
		public unsafe DefaultVideoController (global::Android.Content.Context p0, global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultGalvaliaClient p1, global::Com.Galvalia.Android.Rtc.Internal.Client.Video.VideoFrameSink p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is only
			// being bound to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/galvalia/android/rtc/internal/client/DefaultGalvaliaClient;Lcom/galvalia/android/rtc/internal/client/video/VideoFrameSink;)V";
			// The three arguments are marshalled into a buffer on the stack that lasts only for
			// this call. Each JValue carries the JNI handle of its object argument, and a null
			// argument becomes a null reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			// A managed subclass has its own Java peer type, which the runtime finds from
			// GetType(). The instance has to be created from that type and not from class_ref, or
			// Java would never call the subclass's overrides.
			if (GetType () != typeof (DefaultVideoController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle has tied this wrapper to the new
				// object, so any callback made during Java construction can already find the
				// managed instance.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is cached after the first lookup. If two threads race here, both
			// store the same ID, because JNI returns one ID per class and method.
			if (id_ctor_Landroid_content_Context_Lcom_galvalia_android_rtc_internal_client_DefaultGalvaliaClient_Lcom_galvalia_android_rtc_internal_client_video_VideoFrameSink_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_galvalia_android_rtc_internal_client_DefaultGalvaliaClient_Lcom_galvalia_android_rtc_internal_client_video_VideoFrameSink_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/galvalia/android/rtc/internal/client/DefaultGalvaliaClient;Lcom/galvalia/android/rtc/internal/client/video/VideoFrameSink;)V");
			// TransferLocalRef hands the local reference returned by the allocation to this
			// wrapper, which takes it over instead of leaking it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_galvalia_android_rtc_internal_client_DefaultGalvaliaClient_Lcom_galvalia_android_rtc_internal_client_video_VideoFrameSink_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_galvalia_android_rtc_internal_client_DefaultGalvaliaClient_Lcom_galvalia_android_rtc_internal_client_video_VideoFrameSink_, __args);
		}

		/// <summary>
		/// Each cb_ field caches the delegate that JNINativeWrapper.CreateDelegate builds around an
		/// n_ function, so the wrapper is made at most once per method.
		/// </summary>
		static Delegate cb_getCaptureDevicePosition;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method. The runtime calls it when it
		/// registers native callbacks for a managed subclass, and gets back the cached delegate for
		/// n_GetCaptureDevicePosition.
		/// </summary>
		static Delegate GetGetCaptureDevicePositionHandler ()
		{
			if (cb_getCaptureDevicePosition == null)
				cb_getCaptureDevicePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCaptureDevicePosition);
			return cb_getCaptureDevicePosition;
		}

		/// <summary>
		/// Entry point for a call from Java. DoNotTransfer is used because native__this belongs to
		/// the calling JNI frame. The value comes from the managed property, which may be a
		/// subclass override.
		/// </summary>
		static int n_GetCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Setter entry point from Java. The int passes through unchanged to the managed property,
		/// and this code checks no range.
		/// </summary>
		static void n_SetCaptureDevicePosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CaptureDevicePosition = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter cache their method IDs separately. IntPtr.Zero means the ID
		/// has not been looked up yet.
		/// </summary>
		static IntPtr id_getCaptureDevicePosition;
		static IntPtr id_setCaptureDevicePosition_I;
		public virtual unsafe int CaptureDevicePosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='getCaptureDevicePosition' and count(parameter)=0]"
			[Register ("getCaptureDevicePosition", "()I", "GetGetCaptureDevicePositionHandler")]
			get {
				if (id_getCaptureDevicePosition == IntPtr.Zero)
					id_getCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "getCaptureDevicePosition", "()I");
				// For a subclass the method ID is looked up on ThresholdClass on every call and is
				// not cached, because only the ID on class_ref is stored.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCaptureDevicePosition);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCaptureDevicePosition", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='setCaptureDevicePosition' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCaptureDevicePosition", "(I)V", "GetSetCaptureDevicePosition_IHandler")]
			set {
				if (id_setCaptureDevicePosition_I == IntPtr.Zero)
					id_setCaptureDevicePosition_I = JNIEnv.GetMethodID (class_ref, "setCaptureDevicePosition", "(I)V");
				// The new value goes in a one-slot argument buffer that matches the (I)V
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCaptureDevicePosition_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaptureDevicePosition", "(I)V"), __args);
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

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the returned View's Java object, or
		/// IntPtr.Zero when the property returns null.
		/// </summary>
		static IntPtr n_GetLocalView (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalView);
		}
#pragma warning restore 0169

		static IntPtr id_getLocalView;
		public virtual unsafe global::Android.Views.View LocalView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='getLocalView' and count(parameter)=0]"
			[Register ("getLocalView", "()Landroid/view/View;", "GetGetLocalViewHandler")]
			get {
				if (id_getLocalView == IntPtr.Zero)
					id_getLocalView = JNIEnv.GetMethodID (class_ref, "getLocalView", "()Landroid/view/View;");
				// GetObject with TransferLocalRef takes over the local reference that Java
				// returns, so the reference is not leaked. A null Java result gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getLocalView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Works the same way as n_GetLocalView but reads RemoteView. The returned View is handed
		/// back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetRemoteView (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoteView);
		}
#pragma warning restore 0169

		static IntPtr id_getRemoteView;
		public virtual unsafe global::Android.Views.View RemoteView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='getRemoteView' and count(parameter)=0]"
			[Register ("getRemoteView", "()Landroid/view/View;", "GetGetRemoteViewHandler")]
			get {
				if (id_getRemoteView == IntPtr.Zero)
					id_getRemoteView = JNIEnv.GetMethodID (class_ref, "getRemoteView", "()Landroid/view/View;");
				// The returned Java View is wrapped through GetObject, which takes over the local
				// reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getRemoteView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemoteView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVideoFrameSink;
#pragma warning disable 0169
		static Delegate GetGetVideoFrameSinkHandler ()
		{
			if (cb_getVideoFrameSink == null)
				cb_getVideoFrameSink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetVideoFrameSink);
			return cb_getVideoFrameSink;
		}

		/// <summary>
		/// Returns the property's long unchanged as the Java long result of getVideoFrameSink.
		/// </summary>
		static long n_GetVideoFrameSink (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VideoFrameSink;
		}
#pragma warning restore 0169

		static IntPtr id_getVideoFrameSink;
		/// <summary>
		/// Read-only here, with no setter. The Java method returns a J (long), so the value arrives
		/// as a plain 64-bit number with no wrapping.
		/// </summary>
		public virtual unsafe long VideoFrameSink {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='getVideoFrameSink' and count(parameter)=0]"
			[Register ("getVideoFrameSink", "()J", "GetGetVideoFrameSinkHandler")]
			get {
				if (id_getVideoFrameSink == IntPtr.Zero)
					id_getVideoFrameSink = JNIEnv.GetMethodID (class_ref, "getVideoFrameSink", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getVideoFrameSink);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoFrameSink", "()J"));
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

		/// <summary>
		/// Called when Java invokes dispose() on an object whose managed type overrides Dispose. It
		/// forwards to the managed Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Calls the Java dispose() method on the wrapped handle, using the same cached-ID and
			// threshold dispatch as the other members.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		static Delegate cb_onVideoTrackAddedInternal_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnVideoTrackAddedInternal_Ljava_lang_String_Handler ()
		{
			if (cb_onVideoTrackAddedInternal_Ljava_lang_String_ == null)
				cb_onVideoTrackAddedInternal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoTrackAddedInternal_Ljava_lang_String_);
			return cb_onVideoTrackAddedInternal_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string into a managed string without owning native_p0.
		/// A null Java reference gives null.
		/// </summary>
		static void n_OnVideoTrackAddedInternal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackAddedInternal (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onVideoTrackAddedInternal_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='onVideoTrackAddedInternal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onVideoTrackAddedInternal", "(Ljava/lang/String;)V", "GetOnVideoTrackAddedInternal_Ljava_lang_String_Handler")]
		public virtual unsafe void OnVideoTrackAddedInternal (string p0)
		{
			if (id_onVideoTrackAddedInternal_Ljava_lang_String_ == IntPtr.Zero)
				id_onVideoTrackAddedInternal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackAddedInternal", "(Ljava/lang/String;)V");
			// NewString creates a local reference that has to be freed. The finally block deletes
			// it even when the Java call throws, so repeated calls do not fill the local reference
			// table. A null p0 is passed to Java as a null reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackAddedInternal_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoTrackAddedInternal", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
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

		/// <summary>
		/// The three floats from Java pass unchanged to the managed SetBorderColor, in the same
		/// order.
		/// </summary>
		static void n_SetBorderColor_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderColor (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_setBorderColor_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='setBorderColor' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setBorderColor", "(FFF)V", "GetSetBorderColor_FFFHandler")]
		public virtual unsafe void SetBorderColor (float p0, float p1, float p2)
		{
			if (id_setBorderColor_FFF == IntPtr.Zero)
				id_setBorderColor_FFF = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(FFF)V");
			// The arguments fill the buffer in order p0, p1, p2 to match the (FFF)V signature. No
			// range is checked here, and the values reach Java exactly as given.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBorderColor_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderColor", "(FFF)V"), __args);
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
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gets or creates a managed wrapper for the Java VideoScalingType argument without
			// taking over the caller's reference.
			Com.Galvalia.Android.Rtc.Video.VideoScalingType p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.VideoScalingType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResizeBehaviour (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='setResizeBehaviour' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.video.VideoScalingType']]"
		[Register ("setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V", "GetSetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_Handler")]
		public virtual unsafe void SetResizeBehaviour (global::Com.Galvalia.Android.Rtc.Video.VideoScalingType p0)
		{
			if (id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ == IntPtr.Zero)
				id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ = JNIEnv.GetMethodID (class_ref, "setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's Java handle, so a null p0 reaches Java as a null reference.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V"), __args);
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
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener argument as IVideoFrameListener so the managed
			// SetVideoFrameListener can accept it without owning the reference.
			Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoFrameListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='setVideoFrameListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.video.VideoFrameListener']]"
		[Register ("setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V", "GetSetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_Handler")]
		public virtual unsafe void SetVideoFrameListener (global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0)
		{
			if (id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ == IntPtr.Zero)
				id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ = JNIEnv.GetMethodID (class_ref, "setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Passing null here clears the listener on the Java side. The VideoFrame remove
			// accessor relies on this when its last handler goes away.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V"), __args);
		}

		static Delegate cb_toggleCaptureDevicePosition;
#pragma warning disable 0169
		static Delegate GetToggleCaptureDevicePositionHandler ()
		{
			if (cb_toggleCaptureDevicePosition == null)
				cb_toggleCaptureDevicePosition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleCaptureDevicePosition);
			return cb_toggleCaptureDevicePosition;
		}

		/// <summary>
		/// Forwards a Java toggleCaptureDevicePosition() call to the managed method, which a
		/// subclass may override.
		/// </summary>
		static void n_ToggleCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleCaptureDevicePosition ();
		}
#pragma warning restore 0169

		static IntPtr id_toggleCaptureDevicePosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoController']/method[@name='toggleCaptureDevicePosition' and count(parameter)=0]"
		[Register ("toggleCaptureDevicePosition", "()V", "GetToggleCaptureDevicePositionHandler")]
		public virtual unsafe void ToggleCaptureDevicePosition ()
		{
			if (id_toggleCaptureDevicePosition == IntPtr.Zero)
				id_toggleCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "toggleCaptureDevicePosition", "()V");
			// The method takes no arguments, so no argument buffer is built. Dispatch follows the
			// same threshold check as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toggleCaptureDevicePosition);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleCaptureDevicePosition", "()V"));
		}

		/// <summary>
		/// Holds the one listener implementor shared by every VideoFrame handler. The reference is
		/// weak so this wrapper does not keep the implementor alive on its own.
		/// </summary>
		WeakReference weak_implementor_SetVideoFrameListener;
		public event EventHandler<global::Com.Galvalia.Android.Rtc.Video.VideoFrameEventArgs> VideoFrame {
			// If no live implementor is held, one is made by
			// __CreateIVideoFrameListenerImplementor and passed to SetVideoFrameListener. The
			// handler is then added to that implementor's Handler delegate, so a second subscriber
			// reuses the same implementor and Java still sees one listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener, global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor>(
						ref weak_implementor_SetVideoFrameListener,
						__CreateIVideoFrameListenerImplementor,
						SetVideoFrameListener,
						(__h) => __h.Handler += value);
			}
			// Removes the handler from the implementor. When __IsEmpty reports that no handlers
			// remain, SetVideoFrameListener(null) detaches the listener from the Java object.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener, global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor>(
						ref weak_implementor_SetVideoFrameListener,
						global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor.__IsEmpty,
						__v => SetVideoFrameListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Called only by the VideoFrame add accessor when a new implementor is needed. It passes
		/// this controller to the implementor's constructor.
		/// </summary>
		private global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor __CreateIVideoFrameListenerImplementor ()
		{
			return new global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor (this);
		}
	}
}
