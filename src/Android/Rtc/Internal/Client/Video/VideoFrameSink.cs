/*
 * Managed view of a Java object of the class named in the Register attribute; it adds no methods.
 * It only gives the Java.Lang.Object base the Java class, looked up once and cached in
 * java_class_handle, and the managed type, and it wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.video']/class[@name='VideoFrameSink']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/video/VideoFrameSink", DoNotGenerateAcw=true)]
	public class VideoFrameSink : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/video/VideoFrameSink", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoFrameSink); }
		}

		protected VideoFrameSink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
