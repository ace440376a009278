/*
 * Reports client status through four read-only booleans, each bound to a Java getter with
 * signature ()Z. They cover disposal, the started state, and whether calling and messaging are
 * supported.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/GalvaliaClientStatusProvider", "", "Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker")]
	public interface IGalvaliaClientStatusProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// This is a Java getter reporting status. It is a separate member from the
		/// IDisposable.Dispose that this interface also inherits for the .NET wrapper.
		/// </summary>
		bool IsDisposed {
			[global::Android.Runtime.Register ("isDisposed", "()Z", "GetIsDisposedHandler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		bool IsStarted {
			[global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		bool IsSupportCalling {
			[global::Android.Runtime.Register ("isSupportCalling", "()Z", "GetIsSupportCallingHandler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		bool IsSupportMessaging {
			[global::Android.Runtime.Register ("isSupportMessaging", "()Z", "GetIsSupportMessagingHandler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

	}
}
