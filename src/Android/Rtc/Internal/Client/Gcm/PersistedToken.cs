/*
 * Exposes the Java class PersistedToken as a managed peer without members of its own. The Java
 * class handle is resolved on the first read of class_ref and kept in java_class_handle. The only
 * constructor is protected and wraps an existing Java reference with the given ownership transfer.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Gcm {
	/// <summary>
	/// The stored GCM token handed to GcmRegistrationCallback.onGcmRegistrationSucceeded.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/gcm/PersistedToken", DoNotGenerateAcw=true)]
	public class PersistedToken : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/gcm/PersistedToken", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PersistedToken); }
		}

		protected PersistedToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
