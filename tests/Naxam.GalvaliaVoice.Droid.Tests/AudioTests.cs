using System;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Xunit;
using Sdk = GalvaliaSdk.Media;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class AudioTests {
		/// <summary>The client hands its audio controller over as an AudioController.</summary>
		static (IAudioController audio, Sdk.DefaultAudioController java) Controller ()
		{
			var audio = Host.Make<IAudioController> ("com/galvalia/android/rtc/internal/client/DefaultAudioController",
				"(Landroid/content/Context;Lcom/galvalia/android/rtc/internal/client/DefaultGalvaliaClient;)V",
				global::Android.App.Application.Context, null);
			return (audio, (Sdk.DefaultAudioController) Host.Java (audio));
		}

		[Fact]
		public void MuteUnmuteAndSpeakerChangeTheDeviceState ()
		{
			var (audio, java) = Controller ();
			Assert.IsType<DefaultAudioController> (audio);
			var device = java.mAsyncAudioController = new Sdk.AsyncAudioController (); // the client has started

			audio.Mute ();
			audio.EnableSpeaker ();
			Assert.True (device.isMuted ());
			Assert.True (device.isSpeakerEnabled ());

			audio.Unmute ();
			audio.DisableSpeaker ();
			Assert.False (device.isMuted ());
			Assert.False (device.isSpeakerEnabled ());
		}

		[Fact]
		public void BeforeTheClientStartsTheControllerRefuses ()
		{
			var (audio, _) = Controller ();
			Assert.Throws<InvalidOperationException> (() => audio.Mute ());
		}
	}
}
