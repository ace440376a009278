using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives {
	/// <summary>
	/// The Java enum UserAgent.getState returns. Only the type is bound: callers read a state and
	/// compare or print it; no constant is looked up from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/UserAgentState", DoNotGenerateAcw=true)]
	public sealed class UserAgentState : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/UserAgentState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserAgentState); }
		}

		internal UserAgentState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
