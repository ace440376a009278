/*
 * Declares the managed form of a Java listener interface. Each method maps a Java callback taking
 * a single Call argument and returning void, shown by the "(…Call;)V" signature, to a managed
 * method. The Register connector names the invoker type that carries out the binding.
 */
namespace Com.Galvalia.Android.Rtc.Video {
	/// <summary>
	/// Extends ICallListener with the video track events of a call.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/video/VideoCallListener", "", "Com.Galvalia.Android.Rtc.Video.IVideoCallListenerInvoker")]
	public interface IVideoCallListener : global::Com.Galvalia.Android.Rtc.Calling.ICallListener, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// Third Register argument names the handler and invoker type used to connect Java calls to
		/// this method.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoTrackAdded", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Video.IVideoCallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnVideoTrackAdded (global::Com.Galvalia.Android.Rtc.Calling.ICall p0);

		[global::Android.Runtime.Register ("onVideoTrackPaused", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Video.IVideoCallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnVideoTrackPaused (global::Com.Galvalia.Android.Rtc.Calling.ICall p0);

		[global::Android.Runtime.Register ("onVideoTrackResumed", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Video.IVideoCallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnVideoTrackResumed (global::Com.Galvalia.Android.Rtc.Calling.ICall p0);

	}
}
