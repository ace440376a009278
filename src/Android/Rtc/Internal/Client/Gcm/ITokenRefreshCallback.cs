/*
 * Declares one callback, OnTokenRefreshNeeded, with signature ()V. An implementation receives no
 * data and returns nothing to the Java side.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client.Gcm {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/gcm/TokenRefreshCallback", "", "Com.Galvalia.Android.Rtc.Internal.Client.Gcm.ITokenRefreshCallbackInvoker")]
	public interface ITokenRefreshCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("onTokenRefreshNeeded", "()V", "GetOnTokenRefreshNeededHandler:Com.Galvalia.Android.Rtc.Internal.Client.Gcm.ITokenRefreshCallbackInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnTokenRefreshNeeded ();

	}
}
