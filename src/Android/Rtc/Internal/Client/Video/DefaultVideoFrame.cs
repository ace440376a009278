/*
 * Wraps a Java video frame object so managed code can read its width, height, YUV plane buffers
 * and strides, and release it. It also lets Java call back into managed overrides of those same
 * methods. Each managed method resolves its Java method ID once into a static field, then calls
 * through JNI on the wrapped handle. Each Java-to-managed path goes through a Get*Handler that
 * caches a delegate over an n_* callback; the callback finds the managed peer for the incoming
 * handle and forwards to the virtual method. Arrays are converted at the boundary in both
 * directions: Java arrays become managed arrays, and managed arrays become new Java arrays.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Galvalia.Android.Rtc.Internal.Client.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoFrame']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/video/DefaultVideoFrame", DoNotGenerateAcw=true)]
	public class DefaultVideoFrame : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Video.IVideoFrame {
		/// <summary>
		/// Cache for the Java class reference, which FindClass fills on first use through the ref
		/// argument. The new modifier hides the base class field of the same name, so this type
		/// resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/video/DefaultVideoFrame", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each method tell whether the runtime type is
		/// exactly this class; only then are Java calls made virtually (see Height).
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultVideoFrame); }
		}

		/// <summary>
		/// Used when a Java instance already exists and needs a managed wrapper; transfer decides
		/// whether the wrapper takes ownership of the given reference.
		/// </summary>
		protected DefaultVideoFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_webrtc_galvalia_VideoRenderer_I420Frame_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoFrame']/constructor[@name='DefaultVideoFrame' and count(parameter)=1 and parameter[1][@type='org.webrtc.galvalia.VideoRenderer.I420Frame']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/webrtc/galvalia/VideoRenderer$I420Frame;)V", "")]
		public unsafe DefaultVideoFrame (global::Org.Webrtc.Galvalia.VideoRenderer.I420Frame p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound, for example
			// when Java itself constructed the instance, so creating a second one must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java instance is created from the runtime type, so the
			// Java peer class of that subclass is instantiated instead of this class. On this path
			// the constructor is looked up by signature on every construction.
			if (GetType () != typeof (DefaultVideoFrame)) {
				// Creation is split in two steps. The object is allocated and its handle stored
				// first, and only then does FinishCreateInstance run the Java constructor, so the
				// managed object already owns its handle if that constructor calls back into
				// managed code.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/webrtc/galvalia/VideoRenderer$I420Frame;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lorg/webrtc/galvalia/VideoRenderer$I420Frame;)V", __args);
				return;
			}

			// The constructor method ID is resolved once and reused for every later instance of
			// this exact type.
			if (id_ctor_Lorg_webrtc_galvalia_VideoRenderer_I420Frame_ == IntPtr.Zero)
				id_ctor_Lorg_webrtc_galvalia_VideoRenderer_I420Frame_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/webrtc/galvalia/VideoRenderer$I420Frame;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_webrtc_galvalia_VideoRenderer_I420Frame_, __args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lorg_webrtc_galvalia_VideoRenderer_I420Frame_, __args);
		}

		static Delegate cb_height;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Height, so the runtime asks it for the delegate when
		/// a Java override of height must reach managed code; the delegate is created once and
		/// reused.
		/// </summary>
		static Delegate GetHeightHandler ()
		{
			if (cb_height == null)
				cb_height = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Height);
			return cb_height;
		}

		static int n_Height (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI caller. The
			// lookup returns the managed peer, and the virtual call lets a managed override
			// answer.
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height ();
		}
#pragma warning restore 0169

		static IntPtr id_height;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoFrame']/method[@name='height' and count(parameter)=0]"
		[global::Android.Runtime.Register ("height", "()I", "GetHeightHandler")]
		public virtual unsafe int Height ()
		{
			// Method ID resolved once against this class and shared by all instances.
			if (id_height == IntPtr.Zero)
				id_height = JNIEnv.GetMethodID (class_ref, "height", "()I");
			// When the runtime type is exactly DefaultVideoFrame, a normal virtual call is made.
			// For a managed subclass the call is nonvirtual against ThresholdClass, so Java runs
			// this class's own height implementation instead of dispatching to a subclass
			// override, which could route back into the managed override and loop.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_height);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "height", "()I"));
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's release call to the managed virtual Release, so a managed override
			// sees it.
			__this.Release ();
		}
#pragma warning restore 0169

		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoFrame']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Same virtual or nonvirtual choice as in Height.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		static Delegate cb_width;
#pragma warning disable 0169
		static Delegate GetWidthHandler ()
		{
			if (cb_width == null)
				cb_width = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Width);
			return cb_width;
		}

		static int n_Width (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever Width yields, including a managed override's value, as the Java int
			// result.
			return __this.Width ();
		}
#pragma warning restore 0169

		static IntPtr id_width;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoFrame']/method[@name='width' and count(parameter)=0]"
		[global::Android.Runtime.Register ("width", "()I", "GetWidthHandler")]
		public virtual unsafe int Width ()
		{
			if (id_width == IntPtr.Zero)
				id_width = JNIEnv.GetMethodID (class_ref, "width", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_width);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "width", "()I"));
		}

		static Delegate cb_yuvPlanes;
#pragma warning disable 0169
		static Delegate GetYuvPlanesHandler ()
		{
			if (cb_yuvPlanes == null)
				cb_yuvPlanes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_YuvPlanes);
			return cb_yuvPlanes;
		}

		static IntPtr n_YuvPlanes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array returned by YuvPlanes is turned into a new Java array, and its
			// local reference is handed back to Java as the return value.
			return JNIEnv.NewArray (__this.YuvPlanes ());
		}
#pragma warning restore 0169

		static IntPtr id_yuvPlanes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoFrame']/method[@name='yuvPlanes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("yuvPlanes", "()[Ljava/nio/ByteBuffer;", "GetYuvPlanesHandler")]
		public virtual unsafe global::Java.Nio.ByteBuffer[] YuvPlanes ()
		{
			if (id_yuvPlanes == IntPtr.Zero)
				id_yuvPlanes = JNIEnv.GetMethodID (class_ref, "yuvPlanes", "()[Ljava/nio/ByteBuffer;");
			// TransferLocalRef lets GetArray take and free the local reference returned by the
			// call after building the managed ByteBuffer array from it.
			if (GetType () == ThresholdType)
				return (global::Java.Nio.ByteBuffer[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_yuvPlanes), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Nio.ByteBuffer));
			else
				return (global::Java.Nio.ByteBuffer[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "yuvPlanes", "()[Ljava/nio/ByteBuffer;")), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Nio.ByteBuffer));
		}

		static Delegate cb_yuvStrides;
#pragma warning disable 0169
		static Delegate GetYuvStridesHandler ()
		{
			if (cb_yuvStrides == null)
				cb_yuvStrides = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_YuvStrides);
			return cb_yuvStrides;
		}

		static IntPtr n_YuvStrides (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Video.DefaultVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a fresh Java int array from the managed strides and returns its local
			// reference to Java.
			return JNIEnv.NewArray (__this.YuvStrides ());
		}
#pragma warning restore 0169

		static IntPtr id_yuvStrides;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='DefaultVideoFrame']/method[@name='yuvStrides' and count(parameter)=0]"
		[global::Android.Runtime.Register ("yuvStrides", "()[I", "GetYuvStridesHandler")]
		public virtual unsafe int[] YuvStrides ()
		{
			if (id_yuvStrides == IntPtr.Zero)
				id_yuvStrides = JNIEnv.GetMethodID (class_ref, "yuvStrides", "()[I");
			// Strides come back as a Java int array and are converted into a managed int[];
			// GetArray releases the local reference because of TransferLocalRef.
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_yuvStrides), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "yuvStrides", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

	}
}
#pragma warning restore 1591
