/*
 * Gives the Java class DefaultGalvaliaClient a managed peer type with no members of its own. The
 * class_ref getter looks the Java class up through FindClass, which stores the handle in
 * java_class_handle so later reads reuse it. The protected constructor wraps an existing reference
 * under the ownership rule the caller passes.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultGalvaliaClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/DefaultGalvaliaClient", DoNotGenerateAcw=true)]
	public class DefaultGalvaliaClient : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/DefaultGalvaliaClient", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultGalvaliaClient); }
		}

		protected DefaultGalvaliaClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
