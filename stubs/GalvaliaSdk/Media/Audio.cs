// Stands in for the SDK's DefaultAudioController and the native AsyncAudioController: mute and speaker state in memory.
using System;
using Android.Runtime;

namespace GalvaliaSdk.Media {
	/// <summary>The native audio device's controller: holds what the device is set to.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/AsyncAudioController")]
	public class AsyncAudioController {
		public bool muted, speaker;
		public void mute () => muted = true;
		public void unmute () => muted = false;
		public void enableSpeaker () => speaker = true;
		public void disableSpeaker () => speaker = false;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultAudioController")]
	public class DefaultAudioController {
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
				throw new InvalidOperationException ("The client has not started");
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
