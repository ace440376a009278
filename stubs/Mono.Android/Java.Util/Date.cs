// Stand-in for java.util.Date: the binding (Java.Util.Date) and its Java side, a time in ms since the epoch.
using System;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/Date", DoNotGenerateAcw=true)]
	public class Date : Java.Lang.Object {
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("java/util/Date");
		protected override Type ThresholdType => typeof (Date);
	}
}

namespace Android.Runtime.JavaSide {
	[JavaClass ("java/util/Date")]
	public class Date {
		public readonly long time;
		public Date (long date) { time = date; }
	}
}
