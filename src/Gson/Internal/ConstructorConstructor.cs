/*
 * Wraps the Java class as a sealed managed type with no callable members. class_ref resolves the
 * class on first use and caches it in java_class_handle, and ThresholdClass reports that class to
 * the runtime.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson.internal']/class[@name='ConstructorConstructor']"
	[global::Android.Runtime.Register ("com/galvalia/gson/internal/ConstructorConstructor", DoNotGenerateAcw=true)]
	public sealed partial class ConstructorConstructor : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/gson/internal/ConstructorConstructor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConstructorConstructor); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference; nothing in this type creates a
		/// new Java object.
		/// </summary>
		internal ConstructorConstructor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
