/*
 * Wraps the Java class as a managed type that can be subclassed. class_ref resolves the class on
 * first use and caches it in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson.Stream {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson.stream']/class[@name='JsonReader']"
	[global::Android.Runtime.Register ("com/galvalia/gson/stream/JsonReader", DoNotGenerateAcw=true)]
	public partial class JsonReader : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/gson/stream/JsonReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsonReader); }
		}

		/// <summary>
		/// Protected, so subclasses can wrap existing Java instances through this constructor.
		/// </summary>
		protected JsonReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
