/*
 * Binds the Java enum CallEndCause as a managed peer; its only constructor is internal and wraps
 * an existing JNI reference, so instances come from handles the runtime passes in.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/class[@name='CallEndCause']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallEndCause", DoNotGenerateAcw=true)]
	public sealed class CallEndCause : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the stored value
				// on later reads.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallEndCause", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallEndCause); }
		}

		internal CallEndCause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
