/*
 * Exposes the three constants of the Java enum, and its values() method, to managed code through
 * JNI. Each constant property hands its field name and its own field-ID slot to GetStaticValue.
 * That method looks the ID up once against class_ref and then reads the static field afresh on
 * every access. class_ref resolves the Java class lazily through java_class_handle, and every
 * field and method lookup here goes through it, so it resolves before any ID is fetched.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/video/VideoScalingType", DoNotGenerateAcw=true)]
	public sealed partial class VideoScalingType : global::Java.Lang.Enum {

		/// <summary>
		/// One slot per constant, starting as IntPtr.Zero; GetStaticValue fills it on the first
		/// read of that constant, so later reads skip the field lookup.
		/// </summary>
		static IntPtr ASPECT_FIT_jfieldId;
		static IntPtr ASPECT_FILL_jfieldId;
		static IntPtr ASPECT_BALANCED_jfieldId;
		/// <summary>
		/// Method ID for the static values() method, resolved on the first call to Values and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_values;

		[Register ("ASPECT_FIT")]
		public static global::Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectFit {
			get { return GetStaticValue ("ASPECT_FIT", ref ASPECT_FIT_jfieldId); }
		}

		[Register ("ASPECT_FILL")]
		public static global::Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectFill {
			get { return GetStaticValue ("ASPECT_FILL", ref ASPECT_FILL_jfieldId); }
		}

		[Register ("ASPECT_BALANCED")]
		public static global::Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectBalanced {
			get { return GetStaticValue ("ASPECT_BALANCED", ref ASPECT_BALANCED_jfieldId); }
		}

		// The field ID is cached; the field is read on every call and GetObject takes the local reference.
		static global::Com.Galvalia.Android.Rtc.Video.VideoScalingType GetStaticValue (string fieldName, ref IntPtr fieldId)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, "Lcom/galvalia/android/rtc/video/VideoScalingType;");
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Video.VideoScalingType> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref handle resolves the class on first access and stores it in
		/// java_class_handle; later accesses return the stored handle.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java enum instance; transfer states who owns the incoming reference.
		/// </summary>
		internal VideoScalingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("values", "()[Lcom/galvalia/android/rtc/video/VideoScalingType;", "")]
		public static global::Com.Galvalia.Android.Rtc.Video.VideoScalingType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galvalia/android/rtc/video/VideoScalingType;");
			// The signature means no arguments and an array of this enum as the result; the
			// returned local array reference goes to GetArray with TransferLocalRef, which builds
			// the managed array of wrappers.
			return (global::Com.Galvalia.Android.Rtc.Video.VideoScalingType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvalia.Android.Rtc.Video.VideoScalingType));
		}

	}
}
