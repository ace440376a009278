/*
 * Represents the Java class com/galvalia/android/rtc/internal/Capability as a managed peer with no
 * members of its own. Its class handle is found on the first access of class_ref and cached in
 * java_class_handle. The protected constructor only adopts a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal {
	/// <summary>
	/// Element type of the list UserCapabilitiesCallback.onFetchSuccess receives.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/Capability", DoNotGenerateAcw=true)]
	public class Capability : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/Capability", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Capability); }
		}

		protected Capability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
