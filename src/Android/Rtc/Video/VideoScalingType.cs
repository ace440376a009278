using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/video/VideoScalingType", DoNotGenerateAcw=true)]
	public sealed partial class VideoScalingType : global::Java.Lang.Enum {

		static IntPtr ASPECT_BALANCED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']/field[@name='ASPECT_BALANCED']"
		[Register ("ASPECT_BALANCED")]
		public static global::Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectBalanced {
			get {
				if (ASPECT_BALANCED_jfieldId == IntPtr.Zero)
					ASPECT_BALANCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASPECT_BALANCED", "Lcom/galvalia/android/rtc/video/VideoScalingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASPECT_BALANCED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.VideoScalingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ASPECT_FILL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']/field[@name='ASPECT_FILL']"
		[Register ("ASPECT_FILL")]
		public static global::Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectFill {
			get {
				if (ASPECT_FILL_jfieldId == IntPtr.Zero)
					ASPECT_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASPECT_FILL", "Lcom/galvalia/android/rtc/video/VideoScalingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASPECT_FILL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.VideoScalingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ASPECT_FIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']/field[@name='ASPECT_FIT']"
		[Register ("ASPECT_FIT")]
		public static global::Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectFit {
			get {
				if (ASPECT_FIT_jfieldId == IntPtr.Zero)
					ASPECT_FIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASPECT_FIT", "Lcom/galvalia/android/rtc/video/VideoScalingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASPECT_FIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.VideoScalingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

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
