/*
 * Adds a Dispose bound to Java dispose()V. The new modifier hides IDisposable.Dispose, so which
 * member runs depends on the static type at the call site.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client.Video {
	public partial interface IVideoControllerInternal : global::Com.Galvalia.Android.Rtc.Video.IVideoController, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternalInvoker, Naxam.GalvaliaVoice.Droid")]
		new void Dispose ();

	}
}
