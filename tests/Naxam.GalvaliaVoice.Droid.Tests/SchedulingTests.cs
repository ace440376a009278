using System;
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc.Internal;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher;
using Xunit;
using Sdk = GalvaliaSdk.UserAgent;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class SchedulingTests {
		/// <summary>The app's main looper: keeps what is posted until the test lets it run.</summary>
		class Looper : Java.Lang.Object, ICallbackHandler {
			public readonly List<Java.Lang.IRunnable> Queue = new List<Java.Lang.IRunnable> ();
			public bool Post (Java.Lang.IRunnable task) { Queue.Add (task); return true; }
			public void PostDelayed (Java.Lang.IRunnable task, int delay) => Queue.Add (task);
			public void RemoveCallbacksAndMessages (Java.Lang.Object token) => Queue.RemoveAll (t => token == null || t == token);

			public void RunAll ()
			{
				while (Queue.Count > 0) {
					var task = Queue [0];
					Queue.RemoveAt (0);
					task.Run ();
				}
			}
		}

		class Probe : UserAgentMethodInvocationScheduler {
			public readonly List<IUserAgent> Runs = new List<IUserAgent> ();
			public int Disposals;
			public Probe (IDispatcher dispatcher, IUserAgent ua) : base (dispatcher, ua) {}
			protected override void OnRun (IUserAgent ua) => Runs.Add (ua);
			protected override void OnDispose () { Disposals++; base.OnDispose (); }
		}

		class Job : Java.Lang.Object, IDispatchable {
			public int Runs, Disposals;
			public void Run () => Runs++;
			public void Invalidate () {}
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
			var keeper = new HouseKeeper (dispatcher, ua);

			Assert.Equal (2, looper.Queue.Count);
			Assert.Empty (probe.Runs);
			looper.RunAll ();

			Assert.Equal (new [] { ua }, probe.Runs);
			Assert.Equal (1, ((Sdk.UserAgentImpl) Host.Java (ua)).houseKeepings);
		}

		[Fact]
		public void StopDisposesWhatIsPendingInsteadOfRunningIt ()
		{
			var looper = new Looper ();
			var dispatcher = new DefaultDispatcher (looper);
			var job = new Job ();
			var probe = new Probe (dispatcher, Agent ("scheduling-bob"));
			dispatcher.DispatchOnMainThread (job);

			dispatcher.Stop ();
			looper.RunAll ();
			Assert.Equal ((0, 1), (job.Runs, job.Disposals));
			Assert.Equal (1, probe.Disposals);
			Assert.Empty (probe.Runs);

			var late = new Job ();
			dispatcher.DispatchOnMainThread (late);
			looper.RunAll ();
			Assert.Equal ((0, 1), (late.Runs, late.Disposals));
		}

		[Fact]
		public void EachDispatchRunsOnceAndADisposedSchedulerNoLongerRuns ()
		{
			var looper = new Looper ();
			var dispatcher = new DefaultDispatcher (looper);
			var probe = new Probe (dispatcher, Agent ("scheduling-carol"));
			var asDispatchable = Java.Lang.Object.GetObject<IDispatchable> (probe.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			looper.RunAll ();
			Assert.Single (probe.Runs);

			dispatcher.DispatchOnMainThread (asDispatchable);
			asDispatchable.Dispose ();
			asDispatchable.Dispose ();
			looper.RunAll ();
			Assert.Single (probe.Runs);
			Assert.Equal (1, probe.Disposals);
		}
	}
}
