/*
 * Checks that schedulers built on a DefaultDispatcher run against their user agent on the
 * dispatcher's looper, and that stopping the dispatcher disposes pending work instead of running
 * it. A fake looper holds posted tasks until the test drains them, or runs them at once. A Probe
 * subclass records which user agent it ran with and how often it was disposed.
 */
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc.Internal;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class SchedulingTests {
		/// <summary>The app's main looper: keeps what is posted until the test lets it run, or runs it at once.</summary>
		class Looper : Java.Lang.Object, ICallbackHandler {
			public readonly Queue<Java.Lang.IRunnable> Posted = new Queue<Java.Lang.IRunnable> ();
			public bool AtOnce;
			public bool Post (Java.Lang.IRunnable task) { if (AtOnce) task.Run (); else Posted.Enqueue (task); return true; }
			/// <summary>
			/// The delay is ignored, so delayed tasks queue like any other.
			/// </summary>
			public void PostDelayed (Java.Lang.IRunnable task, int delay) => Post (task);
			/// <summary>
			/// Clears every posted task, whatever the token.
			/// </summary>
			public void RemoveCallbacksAndMessages (Java.Lang.Object token) => Posted.Clear ();
			/// <summary>
			/// The count is checked on each pass, so tasks posted while others run are drained too.
			/// </summary>
			public void RunAll () { while (Posted.Count > 0) Posted.Dequeue ().Run (); }
		}

		class Probe : UserAgentMethodInvocationScheduler {
			public readonly List<IUserAgent> Runs = new List<IUserAgent> ();
			public int Disposals;
			public Probe (IDispatcher dispatcher, IUserAgent ua) : base (dispatcher, ua) {}
			protected override void OnRun (IUserAgent ua) => Runs.Add (ua);
			/// <summary>
			/// Calls the base after counting, so disposal still goes on to the Java side.
			/// </summary>
			protected override void OnDispose () { Disposals++; base.OnDispose (); }
		}

		class Job : Java.Lang.Object, IDispatchable {
			public int Runs, Disposals;
			public void Run () => Runs++;
			public void Invalidate () {}
			/// <summary>
			/// The dispatchable's Dispose only counts, so the test can see how often the dispatcher
			/// disposed it.
			/// </summary>
			public new void Dispose () => Disposals++;
		}

		static IUserAgent Agent (string user) => Host.Make<IUserAgent> ("com/galvalia/android/rtc/internal/natives/jni/UserAgentImpl", "(Ljava/lang/String;)V", user);

		[Fact]
		public void SchedulersRunOnTheDispatcherAgainstTheUserAgent ()
		{
			var looper = new Looper ();
			var dispatcher = new DefaultDispatcher (looper);
			var ua = Agent ("scheduling-alice");
			var probe = new Probe (dispatcher, ua);
			new HouseKeeper (dispatcher, ua);

			// Making a Probe and a HouseKeeper each posts one task to the looper.
			Assert.Equal (2, looper.Posted.Count);
			looper.RunAll ();
			// Once run, each scheduler acts on the user agent it was built with: the probe records
			// it, and the housekeeper raises its housekeeping count to 1.
			Assert.Equal (new [] { ua }, probe.Runs);
			Assert.Equal (1, ((GalvaliaSdk.UserAgent.UserAgentImpl) Host.Java (ua)).houseKeepings);

			// Run as soon as it is dispatched, a scheduler already holds its user agent.
			new HouseKeeper (new DefaultDispatcher (new Looper { AtOnce = true }), ua);
			Assert.Equal (2, ((GalvaliaSdk.UserAgent.UserAgentImpl) Host.Java (ua)).houseKeepings);
		}

		/// <summary>Java's dispose reaches the C# overrides, and Probe's base.OnDispose reaches Java without coming back.</summary>
		[Fact]
		public void StopDisposesWhatIsPendingInsteadOfRunningIt ()
		{
			var looper = new Looper ();
			var dispatcher = new DefaultDispatcher (looper);
			var probe = new Probe (dispatcher, Agent ("scheduling-bob"));
			var job = new Job ();
			dispatcher.DispatchOnMainThread (job);

			dispatcher.Stop ();
			looper.RunAll ();
			// Neither the job nor the probe ran after Stop, and each was disposed exactly once.
			Assert.Equal ((0, 1), (job.Runs, job.Disposals));
			Assert.Equal ((0, 1), (probe.Runs.Count, probe.Disposals));
		}
	}
}
