/*
 * Declares Sleep, which takes one Java long (JNI J) and returns void. Its handler name
 * GetSleep_JHandler shows a primitive code joined without a trailing underscore.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/Sleepable", "", "Com.Galvalia.Android.Rtc.Internal.Client.ISleepableInvoker")]
	public interface ISleepable : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("sleep", "(J)V", "GetSleep_JHandler:Com.Galvalia.Android.Rtc.Internal.Client.ISleepableInvoker, Naxam.GalvaliaVoice.Droid")]
		void Sleep (long p0);

	}
}
