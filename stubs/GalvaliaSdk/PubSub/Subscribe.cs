// Stands in for the SDK's subscribing: PubNubSubscriberFactory, PubNubSubscriber (+SubscribeThread), PubNubListener and RetryHoldback.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Android.Runtime;

namespace GalvaliaSdk.PubSub {
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriberFactory")]
	public class PubNubSubscriberFactory {
		public PubNubSubscriberFactory () {}

		public virtual PubNubSubscriber createSubscriber (string origin, string subscribeKey, IList channels, string timeToken, int timeOut, object callback, object executor)
			=> new PubNubSubscriber (origin, subscribeKey, channels, timeToken, timeOut, callback, executor);
	}

	/// <summary>One subscription (subscribe key and channels) for its PubSubscriber callbacks, polled on a SubscribeThread.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber")]
	public class PubNubSubscriber {
		readonly string origin, subscribeKey;
		readonly IList channels;
		readonly int timeOut;
		readonly object executor;
		readonly HashSet<object> callbacks = new HashSet<object> ();
		string timeToken;
		PubNubListener listener;
		SubscribeThread thread;

		public PubNubSubscriber (string origin, string subscribeKey, IList channels, string timeToken, int timeOut, object callback, object executor)
		{
			this.origin = origin;
			this.subscribeKey = subscribeKey;
			this.channels = channels;
			this.timeToken = timeToken;
			this.timeOut = timeOut;
			this.executor = executor;
			callbacks.Add (callback);
		}

		public virtual bool hasNoCallbackers ()
		{
			lock (callbacks)
				return callbacks.Count == 0;
		}

		public virtual bool isSubscribing () => thread != null && thread.isRunning ();

		public virtual void addCallback (object callback)
		{
			lock (callbacks)
				callbacks.Add (callback);
		}

		public virtual void removeCallback (object callback)
		{
			lock (callbacks)
				callbacks.Remove (callback);
		}

		public virtual void subscribe (object httpRequester)
		{
			if (isSubscribing ())
				return;
			listener = new PubNubListener (httpRequester, origin, subscribeKey, channels, timeToken, timeOut, callbacks, executor, new PublishSubscribeClient.ThreadSleeper ());
			thread = new SubscribeThread (this, this);
			thread.start ();
		}

		/// <summary>Stops polling; a later subscribe goes on from the last timetoken read.</summary>
		public virtual void unsubscribe ()
		{
			if (thread == null)
				return;
			thread.stopThread ();
			listener.abort ();
			timeToken = listener.TimeToken;
			thread = null;
		}

		/// <summary>Polls the listener until stopped, or until the listener gives up and stops it.</summary>
		[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread")]
		public class SubscribeThread : Android.Runtime.JavaSide.Thread {
			readonly PubNubSubscriber subscriber;
			volatile bool running = true;

			public SubscribeThread (PubNubSubscriber outer, PubNubSubscriber subscriber)
			{
				this.subscriber = subscriber;
			}

			public override void run ()
			{
				try {
					while (running)
						JavaWorld.Call (subscriber.listener, "readMessage", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread;)V", this);
				} catch (System.Threading.ThreadInterruptedException) {
				}
			}

			public virtual bool isRunning () => running;
			public virtual void stopSelf () => running = false;

			public virtual void stopThread ()
			{
				running = false;
				interrupt ();
			}
		}
	}

	/// <summary>Reads one subscribe reply per call and hands its messages to every callback; holds back after a failed read, gives up after MAX_RETRIES.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubListener")]
	public class PubNubListener {
		public const int MAX_RETRIES = 6;
		public const int SUBSCRIBE_TIME_OUT = 310000;

		readonly object requester, executor;
		readonly string origin, subscribeKey;
		readonly IList channels;
		readonly int timeOut;
		readonly ICollection<object> callbacks;
		readonly RetryHoldback holdback;
		volatile string timeToken;
		volatile bool aborted;
		int failures;

		public PubNubListener (object httpRequester, string origin, string subscribeKey, IList channels, string timeToken, int timeOut, ICollection<object> callbacks, object executor, object sleepable)
		{
			requester = httpRequester;
			this.origin = origin;
			this.subscribeKey = subscribeKey;
			this.channels = channels;
			this.timeToken = timeToken;
			this.timeOut = timeOut;
			this.callbacks = callbacks;
			this.executor = executor;
			holdback = new RetryHoldback (sleepable);
		}

		internal string TimeToken => timeToken;

		public virtual void abort () => aborted = true;

		public virtual void readMessage (PubNubSubscriber.SubscribeThread thread)
		{
			var url = origin + "/subscribe/" + UriEncoder.encode (subscribeKey) + "/" + UriEncoder.encode (string.Join (",", channels.Cast<object> ())) + "/0/" + timeToken;
			try {
				using var doc = JsonDocument.Parse ((string) JavaWorld.Call (requester, "get", PublishSubscribeClient.GetSig, url, timeOut));
				if (aborted)
					return;
				var root = doc.RootElement;
				var token = PublishSubscribeClient.Text (root [1]);
				var from = PublishSubscribeClient.Text (root [2]).Split (',');
				int i = 0;
				foreach (var m in root [0].EnumerateArray ())
					Deliver ("handleData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", PublishSubscribeClient.Text (m), from [i++], token);
				timeToken = token;
				failures = 0;
			} catch (Exception e) {
				if (aborted || !thread.isRunning ())
					return;
				if (++failures > MAX_RETRIES) {
					thread.stopSelf ();
					Deliver ("handleFailure", "(Ljava/lang/String;)V", e.Message);
				} else
					holdback.holdback (failures);
			}
		}

		void Deliver (string name, string sig, params object [] args)
		{
			object [] targets;
			lock (callbacks)
				targets = callbacks.ToArray ();
			foreach (var cb in targets)
				PublishSubscribeClient.Run (executor, () => JavaWorld.Call (cb, name, sig, args));
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/RetryHoldback")]
	public class RetryHoldback {
		public static readonly int [] HOLDBACK_STEPS = { 0, 500, 1000, 2000, 4000, 8000, 16000 };

		readonly object sleepable;

		public RetryHoldback (object sleepable)
		{
			this.sleepable = sleepable;
		}

		/// <summary>The holdback in milliseconds for that retry: its step, the last step past the end.</summary>
		public virtual int getCurrentHoldBack (int retry) => HOLDBACK_STEPS [Math.Min (retry, HOLDBACK_STEPS.Length - 1)];

		public virtual void holdback (int retry)
			=> JavaWorld.Call (sleepable, "sleep", "(J)V", (long) (int) JavaWorld.Call (this, "getCurrentHoldBack", "(I)I", retry));
	}
}
