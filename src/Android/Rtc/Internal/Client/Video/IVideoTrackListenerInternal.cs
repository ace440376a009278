/*
 * Declares OnVideoTrackAddedInternal, a void callback receiving one Java string. No matching
 * callback for a track being removed is declared in this interface.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client.Video {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/video/VideoTrackListenerInternal", "", "Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternalInvoker")]
	public interface IVideoTrackListenerInternal : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("onVideoTrackAddedInternal", "(Ljava/lang/String;)V", "GetOnVideoTrackAddedInternal_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternalInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnVideoTrackAddedInternal (string p0);

	}
}
