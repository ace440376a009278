// Stands in for the SDK's com.galvalia.android.rtc.BuildConfig: its constants are compiled into the bindings, which only make one.
using Android.Runtime;

namespace GalvaliaSdk.Services {
	[JavaClass ("com/galvalia/android/rtc/BuildConfig")]
	public sealed class BuildConfig {}
}
