// Stands in for the SDK's dispatching: Dispatchable, CallbackHandler, Dispatcher, DefaultDispatcher (+Runner) and the main-thread handler.
using System;
using System.Collections.Concurrent;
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
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher")]
	public interface Dispatcher {
		void dispatchOnMainThread (object dispatchable);
	}

	/// <summary>Posts each Dispatchable, in a Runner, to its CallbackHandler; once stopped, Runners dispose it instead of running it.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher")]
	public class DefaultDispatcher : Dispatcher {
		readonly object handler;
		volatile bool stopped;

		public DefaultDispatcher (object callbackHandler) { handler = callbackHandler; }

		public void dispatchOnMainThread (object dispatchable)
			=> JavaWorld.Call (handler, "post", "(Ljava/lang/Runnable;)Z", new Runner (this, this, dispatchable, stopped));

		public void stop () => stopped = true;

		[JavaClass ("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher$Runner")]
		public class Runner : Android.Runtime.JavaSide.Runnable {
			readonly DefaultDispatcher dispatcher;
			readonly object dispatchable;
			readonly bool dispose;

			public Runner (DefaultDispatcher outer, DefaultDispatcher dispatcher, object dispatchable, bool dispose)
			{
				this.dispatcher = dispatcher;
				this.dispatchable = dispatchable;
				this.dispose = dispose;
			}

			public void run () => JavaWorld.Call (dispatchable, dispose || dispatcher.stopped ? "dispose" : "run", "()V");
		}
	}

	/// <summary>A CallbackHandler whose queue one thread runs (Android's Handler and Looper); Main is the main thread's.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/LooperCallbackHandler")]
	public class LooperCallbackHandler : CallbackHandler {
		static readonly Lazy<LooperCallbackHandler> main = new Lazy<LooperCallbackHandler> (() => {
			var h = new LooperCallbackHandler ();
			new Thread (h.loop) { IsBackground = true, Name = "main" }.Start ();
			return h;
		});
		readonly BlockingCollection<object> queue = new BlockingCollection<object> ();

		public static LooperCallbackHandler Main => main.Value;

		public bool post (object runnable)
		{
			queue.Add (runnable);
			return true;
		}

		/// <summary>Runs what is posted, on the calling thread, until interrupted.</summary>
		public void loop ()
		{
			try {
				foreach (var task in queue.GetConsumingEnumerable ())
					JavaWorld.Call (task, "run", "()V");
			} catch (ThreadInterruptedException) {
			}
		}
	}
}
