// Stands in for the SDK's Scheduler, UserAgentMethodInvocationScheduler and HouseKeeper: work put on a Dispatcher.
using Android.Runtime;

namespace GalvaliaSdk.Scheduling {
	/// <summary>Java's abstract Scheduler: dispatches itself when made; run calls onRun unless invalidated; dispose calls onDispose.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/client/Scheduler")]
	public class Scheduler : Dispatchable {
		public readonly string name;
		protected object userAgent;
		bool invalid;

		public Scheduler (object dispatcher, string name) : this (dispatcher, name, null) {}

		/// <summary>Keeps a subclass's user agent before dispatching itself, since a dispatcher may run it at once.</summary>
		protected Scheduler (object dispatcher, string name, object userAgent)
		{
			this.name = name;
			this.userAgent = userAgent;
			JavaWorld.Call (dispatcher, "dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V", this);
		}

		public void run ()
		{
			if (!invalid)
				JavaWorld.Call (this, "onRun", "()V");
		}

		public void invalidate () => invalid = true;
		public void dispose () => JavaWorld.Call (this, "onDispose", "()V");

		public virtual void onRun () {}
		public virtual void onDispose () {}
	}

	/// <summary>A Scheduler whose run hands its user agent to onRun (UserAgent); disposing lets go of the user agent.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/client/UserAgentMethodInvocationScheduler")]
	public class UserAgentMethodInvocationScheduler : Scheduler {
		public UserAgentMethodInvocationScheduler (object dispatcher, object userAgent) : this (dispatcher, userAgent, null) {}

		public UserAgentMethodInvocationScheduler (object dispatcher, object userAgent, string name) : base (dispatcher, name, userAgent) {}

		public override void onRun ()
		{
			if (userAgent != null)
				JavaWorld.Call (this, "onRun", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V", userAgent);
		}

		public override void onDispose () => userAgent = null;

		public virtual void onRun (object userAgent) {}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/HouseKeeper")]
	public class HouseKeeper : UserAgentMethodInvocationScheduler {
		public HouseKeeper (DefaultDispatcher dispatcher, object userAgent) : base (dispatcher, userAgent, "HouseKeeper") {}

		public override void onRun (object userAgent) => JavaWorld.Call (userAgent, "doHouseKeeping", "()V");
	}
}
