/*
 * Declares one callback, ResendFailedRequests, with signature ()V. It takes no arguments and
 * returns nothing, so no argument identifies which requests to resend.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/ConnectivityListenerCallback", "", "Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallbackInvoker")]
	public interface IConnectivityListenerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("resendFailedRequests", "()V", "GetResendFailedRequestsHandler:Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallbackInvoker, Naxam.GalvaliaVoice.Droid")]
		void ResendFailedRequests ();

	}
}
