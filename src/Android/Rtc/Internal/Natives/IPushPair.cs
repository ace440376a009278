using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives {
	/// <summary>
	/// Element type of the list SessionEventListener.onPushData receives. The Java type is a class
	/// named IPushPair in the natives package, so the binding keeps its name.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/IPushPair", DoNotGenerateAcw=true)]
	public class IPushPair : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/IPushPair", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPushPair); }
		}

		protected IPushPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
