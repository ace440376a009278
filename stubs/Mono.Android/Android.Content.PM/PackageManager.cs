// Stand-in for android.content.pm.PackageManager: only the bound type, so the Android.Content.PM namespace src/ imports exists.
using System;
using Android.Runtime;

namespace Android.Content.PM {
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw=true)]
	public abstract class PackageManager : Java.Lang.Object {
		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
