/*
 * Exposes the result of a call notification as four read-only properties. CallId and RemoteUserId
 * are strings (Ljava/lang/String;). IsTimedOut and IsVideoOffered are booleans (Z). Each is read
 * through its own Java getter.
 */
namespace Com.Galvalia.Android.Rtc.Calling {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/calling/CallNotificationResult", "", "Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker")]
	public interface ICallNotificationResult : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		string CallId {
			[global::Android.Runtime.Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		/// <summary>
		/// The Java getter isTimedOut keeps its Is prefix as the .NET property name.
		/// </summary>
		bool IsTimedOut {
			[global::Android.Runtime.Register ("isTimedOut", "()Z", "GetIsTimedOutHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		bool IsVideoOffered {
			[global::Android.Runtime.Register ("isVideoOffered", "()Z", "GetIsVideoOfferedHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		string RemoteUserId {
			[global::Android.Runtime.Register ("getRemoteUserId", "()Ljava/lang/String;", "GetGetRemoteUserIdHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

	}
}
