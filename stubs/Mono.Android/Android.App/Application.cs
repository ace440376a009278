// Stand-in for android.app.Application: the binding (Android.App.Application, whose static Context is the host's application context) and its Java side.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Android.Content.Context {
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("android/app/Application");
		protected override Type ThresholdType => typeof (Application);

		/// <summary>The host's application context, as Mono.Android hands it to apps.</summary>
		public static Android.Content.Context Context =>
			GetObject<Android.Content.Context> (JavaWorld.ToHandle (Android.Runtime.JavaSide.Application.Current), JniHandleOwnership.DoNotTransfer);
	}
}

namespace Android.Runtime.JavaSide {
	[JavaClass ("android/app/Application")]
	public class Application : Context {
		public static readonly Application Current = new Application ();
	}
}
