// Stands in for the SDK's AudioController, DefaultAudioController and the native AsyncAudioController: mute and speaker state in memory.
using System;
using Android.Runtime;

namespace GalvaliaSdk.Media {
	[JavaClass ("com/galvalia/android/rtc/AudioController")]
	public interface AudioController {
		void mute ();
		void unmute ();
		void enableSpeaker ();
		void disableSpeaker ();
	}

	/// <summary>The native audio device's controller: holds what the device would be set to.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/AsyncAudioController")]
	public class AsyncAudioController {
		volatile bool muted, speaker;
		public void mute () => muted = true;
		public void unmute () => muted = false;
		public void enableSpeaker () => speaker = true;
		public void disableSpeaker () => speaker = false;
		public bool isMuted () => muted;
		public bool isSpeakerEnabled () => speaker;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultAudioController")]
	public class DefaultAudioController : AudioController {
		public object context;
		public object client;
		/// <summary>Set when the client has started and the native layer hands over its audio controller.</summary>
		public AsyncAudioController mAsyncAudioController;

		public DefaultAudioController (object context, object client)
		{
			this.context = context;
			this.client = client;
		}

		public virtual void checkState ()
		{
			if (mAsyncAudioController == null)
				throw new InvalidOperationException ("The audio controller can not be used before the client is started");
		}

		AsyncAudioController Checked ()
		{
			JavaWorld.Call (this, "checkState", "()V");
			return mAsyncAudioController;
		}

		public virtual void mute () => Checked ().mute ();
		public virtual void unmute () => Checked ().unmute ();
		public virtual void enableSpeaker () => Checked ().enableSpeaker ();
		public virtual void disableSpeaker () => Checked ().disableSpeaker ();
	}
}
