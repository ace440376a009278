/*
 * Gives managed code access to the Java NullVideoController class and lets managed subclasses
 * override its members. Each getter, setter and method resolves its Java method ID once into a
 * static field, packs any arguments into JValues and calls through JNI on Handle. The n_ handlers,
 * with their lazily built delegates, carry calls the other way, from Java into the managed
 * members. A type check against ThresholdType in each member chooses between a virtual call and a
 * non-virtual call on ThresholdClass. The VideoFrame event is layered on SetVideoFrameListener: a
 * single listener object fans out to every attached handler.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Com.Galvalia.Android.Rtc.Video;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Video
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/video/NullVideoController", DoNotGenerateAcw=true)]
	public class NullVideoController : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternal {

		/// <summary>
		/// Holds the Java class reference; it stays zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref argument stores the looked-up class in java_class_handle and
		/// returns that stored handle on later reads. Every method-ID lookup in this class goes
		/// through here, so whichever member is used first triggers the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/video/NullVideoController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class for the non-virtual calls made when the runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NullVideoController); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected NullVideoController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/constructor[@name='NullVideoController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NullVideoController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only when the runtime has already bound this managed object
			// to a Java instance. Returning early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer class. The instance is therefore created
			// from the subclass type using the no-argument signature, not from
			// NullVideoController's constructor ID.
			if (GetType () != typeof (NullVideoController)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For an exact NullVideoController, the Java no-argument constructor is resolved once
			// and the object is created. SetHandle then takes ownership of the local reference
			// returned, so it is not leaked.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		static Delegate cb_getCaptureDevicePosition;
#pragma warning disable 0169
		/// <summary>
		/// The delegate that Java invokes for getCaptureDevicePosition is built on first request
		/// and reused. The getter's Register attribute names this method so the runtime can find
		/// it.
		/// </summary>
		static Delegate GetGetCaptureDevicePositionHandler ()
		{
			if (cb_getCaptureDevicePosition == null)
				cb_getCaptureDevicePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCaptureDevicePosition);
			return cb_getCaptureDevicePosition;
		}

		/// <summary>
		/// Entered from Java when a managed subclass overrides the getter. It resolves the managed
		/// object for the incoming handle without taking ownership and returns whatever the managed
		/// property yields.
		/// </summary>
		static int n_GetCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Java-to-managed path for the setter; the int arrives as is and is assigned straight to
		/// the managed property.
		/// </summary>
		static void n_SetCaptureDevicePosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CaptureDevicePosition = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCaptureDevicePosition;
		static IntPtr id_setCaptureDevicePosition_I;
		/// <summary>
		/// The value crosses JNI as a Java int in both directions; no range check is made on this
		/// side.
		/// </summary>
		public virtual unsafe int CaptureDevicePosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='getCaptureDevicePosition' and count(parameter)=0]"
			[Register ("getCaptureDevicePosition", "()I", "GetGetCaptureDevicePositionHandler")]
			get {
				if (id_getCaptureDevicePosition == IntPtr.Zero)
					id_getCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "getCaptureDevicePosition", "()I");
				// When the runtime type is exactly NullVideoController, a normal virtual call
				// reaches the Java method. For a managed subclass, a virtual call would reach the
				// subclass's Java peer, which forwards back into the managed override and can
				// recurse. The non-virtual call on ThresholdClass instead runs
				// NullVideoController's own Java code. On that path the method ID is looked up
				// again on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCaptureDevicePosition);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCaptureDevicePosition", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='setCaptureDevicePosition' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCaptureDevicePosition", "(I)V", "GetSetCaptureDevicePosition_IHandler")]
			set {
				if (id_setCaptureDevicePosition_I == IntPtr.Zero)
					id_setCaptureDevicePosition_I = JNIEnv.GetMethodID (class_ref, "setCaptureDevicePosition", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter. The argument slot is filled before the branch,
				// so both paths pass the same value.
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
		/// ToLocalJniHandle hands Java a fresh local reference to the view's Java object, or a zero
		/// handle when the property returns null.
		/// </summary>
		static IntPtr n_GetLocalView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalView);
		}
#pragma warning restore 0169

		static IntPtr id_getLocalView;
		public virtual unsafe global::Android.Views.View LocalView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='getLocalView' and count(parameter)=0]"
			[Register ("getLocalView", "()Landroid/view/View;", "GetGetLocalViewHandler")]
			get {
				if (id_getLocalView == IntPtr.Zero)
					id_getLocalView = JNIEnv.GetMethodID (class_ref, "getLocalView", "()Landroid/view/View;");
				// The Java call returns a local reference, and TransferLocalRef lets GetObject
				// take it over instead of leaving it held. A null Java result comes back as null.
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

		static IntPtr n_GetRemoteView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetLocalView: a new local reference, or zero for a null view.
			return JNIEnv.ToLocalJniHandle (__this.RemoteView);
		}
#pragma warning restore 0169

		static IntPtr id_getRemoteView;
		public virtual unsafe global::Android.Views.View RemoteView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='getRemoteView' and count(parameter)=0]"
			[Register ("getRemoteView", "()Landroid/view/View;", "GetGetRemoteViewHandler")]
			get {
				if (id_getRemoteView == IntPtr.Zero)
					id_getRemoteView = JNIEnv.GetMethodID (class_ref, "getRemoteView", "()Landroid/view/View;");
				// Same ownership handling as LocalView, applied to getRemoteView.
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

		static long n_GetVideoFrameSink (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sink value crosses JNI as a Java long and is returned unchanged; nothing here
			// interprets it.
			return __this.VideoFrameSink;
		}
#pragma warning restore 0169

		static IntPtr id_getVideoFrameSink;
		public virtual unsafe long VideoFrameSink {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='getVideoFrameSink' and count(parameter)=0]"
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

		/// <summary>
		/// Weak reference to the listener object behind the VideoFrame event. Both add and remove
		/// work through this field, so they always act on the same instance.
		/// </summary>
		WeakReference weak_implementor_SetVideoFrameListener;


		public event global::System.EventHandler<global::Com.Galvalia.Android.Rtc.Video.VideoFrameEventArgs> VideoFrame {
			add {
				// If the listener object is still alive, the helper reuses it. Otherwise it
				// creates one with __CreateIVideoFrameListenerImplementor and registers it through
				// SetVideoFrameListener. The new handler is then chained onto that object's
				// Handler, so many subscribers share a single Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener, global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor>(
						ref weak_implementor_SetVideoFrameListener,
						__CreateIVideoFrameListenerImplementor,
						SetVideoFrameListener,
						__h => __h.Handler += value);
			}
			remove {
				// After the handler is detached, the helper checks __IsEmpty. If no handlers
				// remain, SetVideoFrameListener(null) clears the Java-side listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener, global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor>(
						ref weak_implementor_SetVideoFrameListener,
						global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor.__IsEmpty,
						__v => SetVideoFrameListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the listener object bound to this controller, used only when no live one exists.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor __CreateIVideoFrameListenerImplementor ()
		{
			return new global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerImplementor (this);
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
		/// A dispose call from Java on a managed subclass lands here and goes to the managed
		/// Dispose(), which the subclass may override.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Only invokes the Java dispose method, using the same virtual or non-virtual dispatch
			// as the other members; this body does nothing else.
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

		static void n_OnVideoTrackAddedInternal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one without taking the handle, which stays
			// owned by the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackAddedInternal (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onVideoTrackAddedInternal_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='onVideoTrackAddedInternal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onVideoTrackAddedInternal", "(Ljava/lang/String;)V", "GetOnVideoTrackAddedInternal_Ljava_lang_String_Handler")]
		public virtual unsafe void OnVideoTrackAddedInternal (string p0)
		{
			if (id_onVideoTrackAddedInternal_Ljava_lang_String_ == IntPtr.Zero)
				id_onVideoTrackAddedInternal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackAddedInternal", "(Ljava/lang/String;)V");
			// The Java copy of p0 is a local reference. The finally block deletes it even if the
			// call throws, so repeated calls do not fill the local-reference table.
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

		static void n_SetBorderColor_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The three floats are forwarded in the order they arrive from Java.
			__this.SetBorderColor (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_setBorderColor_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='setBorderColor' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setBorderColor", "(FFF)V", "GetSetBorderColor_FFFHandler")]
		public virtual unsafe void SetBorderColor (float p0, float p1, float p2)
		{
			if (id_setBorderColor_FFF == IntPtr.Zero)
				id_setBorderColor_FFF = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(FFF)V");
			// Three slots, filled in parameter order to match the (FFF)V signature. Swapping any
			// two assignments would change which value Java receives in each position.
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
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the scaling-type handle without taking ownership; the Java caller keeps its
			// reference.
			global::Com.Galvalia.Android.Rtc.Video.VideoScalingType p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.VideoScalingType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResizeBehaviour (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='setResizeBehaviour' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.video.VideoScalingType']]"
		[Register ("setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V", "GetSetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_Handler")]
		public virtual unsafe void SetResizeBehaviour (global::Com.Galvalia.Android.Rtc.Video.VideoScalingType p0)
		{
			if (id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ == IntPtr.Zero)
				id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ = JNIEnv.GetMethodID (class_ref, "setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java reference behind p0 for the duration of the call.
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
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps or looks up the listener handle without taking ownership.
			global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoFrameListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='setVideoFrameListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.video.VideoFrameListener']]"
		[Register ("setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V", "GetSetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_Handler")]
		public virtual unsafe void SetVideoFrameListener (global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0)
		{
			if (id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ == IntPtr.Zero)
				id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ = JNIEnv.GetMethodID (class_ref, "setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes a null Java reference; the remove path of the VideoFrame
			// event relies on this to clear the listener.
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

		static void n_ToggleCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.NullVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Entered from Java when a managed subclass overrides toggleCaptureDevicePosition.
			__this.ToggleCaptureDevicePosition ();
		}
#pragma warning restore 0169

		static IntPtr id_toggleCaptureDevicePosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='NullVideoController']/method[@name='toggleCaptureDevicePosition' and count(parameter)=0]"
		[Register ("toggleCaptureDevicePosition", "()V", "GetToggleCaptureDevicePositionHandler")]
		public virtual unsafe void ToggleCaptureDevicePosition ()
		{
			if (id_toggleCaptureDevicePosition == IntPtr.Zero)
				id_toggleCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "toggleCaptureDevicePosition", "()V");
			// Same dispatch rule as the other members: virtual for NullVideoController itself,
			// non-virtual on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toggleCaptureDevicePosition);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleCaptureDevicePosition", "()V"));
		}

	}
}
