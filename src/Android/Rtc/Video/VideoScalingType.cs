using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/video/VideoScalingType", DoNotGenerateAcw=true)]
	public sealed partial class VideoScalingType : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoScalingType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoScalingType); }
		}

		internal VideoScalingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
