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

	/// <summary>One subscription (subscribe key and channels) shared by any number of PubSubscriber callbacks.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber")]
	public class PubNubSubscriber {
		readonly string origin, subscribeKey;
		readonly List<object> channels;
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
			this.channels = channels.Cast<object> ().ToList ();
			this.timeToken = timeToken;
			this.timeOut = timeOut;
			this.executor = executor;
			if (callback != null)
				callbacks.Add (callback);
		}

		internal PubNubListener Listener => listener;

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
			lock (callbacks) {
				if (isSubscribing ())
					return;
				listener = new PubNubListener (httpRequester, origin, subscribeKey, channels, timeToken, timeOut, callbacks, executor, new PublishSubscribeClient.ThreadSleeper ());
				thread = new SubscribeThread (this, this);
			}
			thread.start ();
		}

		public virtual void unsubscribe ()
		{
			lock (callbacks) {
				if (thread == null)
					return;
				thread.stopThread ();
				listener.abort ();
				timeToken = listener.TimeToken;
				thread = null;
			}
		}

		/// <summary>Polls the listener until stopped, or until the listener gives up and stops it.</summary>
		[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread")]
		public class SubscribeThread : Android.Runtime.JavaSide.Thread {
			readonly PubNubSubscriber subscriber;
			volatile bool running = true;

			public SubscribeThread (PubNubSubscriber outer, PubNubSubscriber subscriber)
			{
				this.subscriber = subscriber ?? outer;
			}

			public override void run ()
			{
				var listener = subscriber.Listener;
				while (running)
					JavaWorld.Call (listener, "readMessage", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread;)V", this);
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

	/// <summary>Reads one subscribe reply per call and hands its messages to every callback, holding back between failed tries.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubListener")]
	public class PubNubListener {
		public const int MAX_RETRIES = 6;
		public const int SUBSCRIBE_TIME_OUT = 310000;

		readonly object requester, executor;
		readonly string origin, subscribeKey;
		readonly List<object> channels;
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
			this.channels = channels.Cast<object> ().ToList ();
			this.timeToken = timeToken ?? "0";
			this.timeOut = timeOut;
			this.callbacks = callbacks;
			this.executor = executor;
			holdback = new RetryHoldback (sleepable);
		}

		internal string TimeToken => timeToken;

		public virtual void abort () => aborted = true;

		public virtual void readMessage (PubNubSubscriber.SubscribeThread thread)
		{
			var url = origin + "/subscribe/" + UriEncoder.encode (subscribeKey) + "/" + UriEncoder.encode (string.Join (",", channels)) + "/0/" + timeToken;
			try {
				var reply = (string) JavaWorld.Call (requester, "get", PublishSubscribeClient.GetSig, url, timeOut)
					?? throw new InvalidOperationException ("no reply from " + url);
				if (aborted)
					return;
				using var doc = JsonDocument.Parse (reply);
				var root = doc.RootElement;
				var token = PublishSubscribeClient.Text (root [1]);
				var from = root.GetArrayLength () > 2 ? PublishSubscribeClient.Text (root [2]).Split (',') : new string [0];
				int i = 0;
				foreach (var m in root [0].EnumerateArray ()) {
					var message = PublishSubscribeClient.Text (m);
					var channel = i < from.Length ? from [i] : channels.FirstOrDefault ()?.ToString ();
					i++;
					Deliver ("handleData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", message, channel, token);
				}
				timeToken = token;
				failures = 0;
			} catch (Exception e) {
				if (aborted || !thread.isRunning ())
					return;
				if (++failures > MAX_RETRIES) {
					thread.stopSelf ();
					Deliver ("handleFailure", "(Ljava/lang/String;)V", e.Message);
					return;
				}
				try {
					holdback.holdback (failures);
				} catch (System.Threading.ThreadInterruptedException) {
				}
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
		public virtual int getCurrentHoldBack (int retry) => HOLDBACK_STEPS [Math.Clamp (retry, 0, HOLDBACK_STEPS.Length - 1)];

		public virtual void holdback (int retry)
		{
			var millis = (int) JavaWorld.Call (this, "getCurrentHoldBack", "(I)I", retry);
			if (millis > 0)
				JavaWorld.Call (sleepable, "sleep", "(J)V", (long) millis);
		}
	}
}
