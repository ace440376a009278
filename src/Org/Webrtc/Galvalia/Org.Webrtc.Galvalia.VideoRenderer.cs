/*
 * Managed peers for the Java class VideoRenderer and its nested class VideoRenderer$I420Frame;
 * neither exposes any Java members. The binding runtime creates them from existing Java references
 * through their protected constructors.
 */
using System;
using Android.Runtime;

namespace Org.Webrtc.Galvalia {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc.galvalia']/class[@name='VideoRenderer']"
	[global::Android.Runtime.Register ("org/webrtc/galvalia/VideoRenderer", DoNotGenerateAcw=true)]
	public partial class VideoRenderer : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc.galvalia']/class[@name='VideoRenderer.I420Frame']"
		[global::Android.Runtime.Register ("org/webrtc/galvalia/VideoRenderer$I420Frame", DoNotGenerateAcw=true)]
		public partial class I420Frame : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass with a ref field does the lookup on first use and returns the
					// handle cached in java_class_handle afterwards. Nested classes use the $ form
					// of the name.
					return JNIEnv.FindClass ("org/webrtc/galvalia/VideoRenderer$I420Frame", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (I420Frame); }
			}

			/// <summary>
			/// transfer tells whether the new peer takes over the given reference or leaves it with
			/// the caller.
			/// </summary>
			protected I420Frame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/webrtc/galvalia/VideoRenderer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoRenderer); }
		}

		protected VideoRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
