/*
 * Creates the Java audio controller the way the SDK does, gives it a device controller as a
 * started client would, and checks that mute and speaker calls switch that device's state on and
 * then off again.
 */
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Xunit;
using Sdk = GalvaliaSdk.Media;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class AudioTests {
		[Fact]
		public void MuteUnmuteAndSpeakerChangeTheDeviceState ()
		{
			var audio = Host.Make<IAudioController> ("com/galvalia/android/rtc/internal/client/DefaultAudioController",
				"(Landroid/content/Context;Lcom/galvalia/android/rtc/internal/client/DefaultGalvaliaClient;)V",
				global::Android.App.Application.Context, null);
			Assert.IsType<DefaultAudioController> (audio);
			// The chained assignment installs a new device controller on the Java object and also
			// keeps it in device, so the asserts read exactly the flags that the controller's
			// calls change; the client was passed as null, so only this field connects the
			// controller to a device.
			var device = ((Sdk.DefaultAudioController) Host.Java (audio)).mAsyncAudioController = new Sdk.AsyncAudioController (); // the client has started

			audio.Mute ();
			audio.EnableSpeaker ();
			Assert.True (device.muted && device.speaker);

			audio.Unmute ();
			audio.DisableSpeaker ();
			Assert.False (device.muted || device.speaker);
		}
	}
}
