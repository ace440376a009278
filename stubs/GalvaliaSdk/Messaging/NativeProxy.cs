// Stands in for com.galvalia.android.rtc.internal.natives.jni.NativeProxy, the base of the SDK's native-backed classes.
using Android.Runtime;

namespace GalvaliaSdk.Messaging {
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/NativeProxy")]
	public class NativeProxy {
	}
}
