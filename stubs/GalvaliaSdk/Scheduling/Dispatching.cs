// Stands in for the SDK's dispatching: Dispatchable, CallbackHandler, Dispatcher, DefaultDispatcher (+Runner) and the main-thread handler.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace GalvaliaSdk.Scheduling {
	[JavaClass ("com/galvalia/android/rtc/internal/natives/Dispatchable")]
	public interface Dispatchable {
		void run ();
		void invalidate ();
		void dispose ();
	}

	[JavaClass ("com/galvalia/android/rtc/internal/CallbackHandler")]
	public interface CallbackHandler {
		bool post (object runnable);
		void postDelayed (object runnable, int delayMillis);
		void removeCallbacksAndMessages (object token);
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher")]
	public interface Dispatcher {
		void dispatchOnMainThread (object dispatchable);
	}

	/// <summary>Runs each Dispatchable once on its CallbackHandler's thread; after stop, the pending ones are disposed there instead.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher")]
	public class DefaultDispatcher : Dispatcher {
		const string DispatchableSig = "()V";
		readonly object handler;
		readonly List<object> pending = new List<object> ();
		bool stopped;

		public DefaultDispatcher (object callbackHandler)
		{
			handler = callbackHandler ?? throw new ArgumentNullException (nameof (callbackHandler));
		}

		public virtual void dispatchOnMainThread (object dispatchable)
		{
			bool dispose;
			lock (pending) {
				dispose = stopped;
				if (!stopped)
					pending.Add (dispatchable);
			}
			Post (new Runner (this, this, dispatchable, dispose));
		}

		public virtual void stop ()
		{
			List<object> left;
			lock (pending) {
				if (stopped)
					return;
				stopped = true;
				left = pending.ToList ();
				pending.Clear ();
			}
			JavaWorld.Call (handler, "removeCallbacksAndMessages", "(Ljava/lang/Object;)V", new object [] { null });
			foreach (var d in left)
				Post (new Runner (this, this, d, true));
		}

		void Post (Runner runner) => JavaWorld.Call (handler, "post", "(Ljava/lang/Runnable;)Z", runner);

		/// <summary>True when the dispatchable was still pending (not yet run, not stopped): it is then taken off the list.</summary>
		bool Take (object dispatchable)
		{
			lock (pending)
				return pending.Remove (dispatchable);
		}

		[JavaClass ("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher$Runner")]
		public class Runner : Android.Runtime.JavaSide.Runnable {
			readonly DefaultDispatcher dispatcher;
			readonly object dispatchable;
			readonly bool dispose;

			public Runner (DefaultDispatcher outer, DefaultDispatcher dispatcher, object dispatchable, bool dispose)
			{
				this.dispatcher = dispatcher ?? outer;
				this.dispatchable = dispatchable;
				this.dispose = dispose;
			}

			public void run ()
			{
				if (dispose)
					JavaWorld.Call (dispatchable, "dispose", DispatchableSig);
				else if (dispatcher.Take (dispatchable))
					JavaWorld.Call (dispatchable, "run", DispatchableSig);
			}
		}
	}

	/// <summary>
	/// A CallbackHandler over a looper: a time-ordered queue of runnables that one thread runs (Android's Handler and Looper).
	/// <see cref="Main"/> is the process's main thread.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/LooperCallbackHandler")]
	public class LooperCallbackHandler : CallbackHandler {
		static LooperCallbackHandler main;
		readonly List<(long due, long seq, object task)> queue = new List<(long, long, object)> ();
		long seq;
		bool quit;

		public static LooperCallbackHandler Main {
			get {
				lock (typeof (LooperCallbackHandler)) {
					if (main == null) {
						main = new LooperCallbackHandler ();
						new Thread (main.loop) { IsBackground = true, Name = "main" }.Start ();
					}
					return main;
				}
			}
		}

		public bool post (object runnable)
		{
			postDelayed (runnable, 0);
			return true;
		}

		public void postDelayed (object runnable, int delayMillis)
		{
			lock (queue) {
				queue.Add ((Environment.TickCount64 + Math.Max (0, delayMillis), seq++, runnable));
				Monitor.PulseAll (queue);
			}
		}

		public void removeCallbacksAndMessages (object token)
		{
			lock (queue)
				queue.RemoveAll (e => token == null || ReferenceEquals (e.task, token));
		}

		public void quitLooper ()
		{
			lock (queue) {
				quit = true;
				Monitor.PulseAll (queue);
			}
		}

		/// <summary>Runs the queue on the calling thread until quitLooper or an interrupt.</summary>
		public void loop ()
		{
			try {
				while (true) {
					object task;
					lock (queue) {
						while (true) {
							if (quit)
								return;
							if (queue.Count == 0) {
								Monitor.Wait (queue);
								continue;
							}
							var next = queue.OrderBy (e => e.due).ThenBy (e => e.seq).First ();
							long wait = next.due - Environment.TickCount64;
							if (wait > 0) {
								Monitor.Wait (queue, (int) Math.Min (wait, int.MaxValue));
								continue;
							}
							queue.Remove (next);
							task = next.task;
							break;
						}
					}
					try {
						JavaWorld.Call (task, "run", "()V");
					} catch (Exception e) {
						Console.Error.WriteLine ("Uncaught exception on looper thread: " + e);
					}
				}
			} catch (ThreadInterruptedException) {
			}
		}
	}
}
