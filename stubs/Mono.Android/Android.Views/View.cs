// Stand-in for android.view.View: the binding Android.Views.View and its Java side, a plain view made for a context.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("android/view/View");
		protected override Type ThresholdType => typeof (View);
	}
}

namespace Android.Runtime.JavaSide {
	/// <summary>Java side of android.view.View: it only knows the context it was made for.</summary>
	[JavaClass ("android/view/View")]
	public class View {
		public readonly object context;
		public View (object context) { this.context = context; }
	}
}
