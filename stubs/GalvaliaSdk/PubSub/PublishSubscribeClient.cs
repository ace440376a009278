// Stands in for the SDK's pub/sub client: PubSubClient, PublishSubscribeClient (+PubNubPublishCallback), UriEncoder, over HttpRequester GETs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Android.Runtime;

namespace GalvaliaSdk.PubSub {
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubSubClient")]
	public interface PubSubClient {
		string getHost ();
		void setHost (string host);
		void setUseSsl (bool useSsl);
		void startPubSubClient ();
		void stopPubSubClient ();
		void publish (string publishKey, string subscribeKey, string channel, string message, object publisher);
		void startSubscribe (object subscriber, double timeToken);
		void startSubscribe (object subscriber, string timeToken);
		void stopSubscribe (object subscriber);
		void stopSubscribersAndHistory ();
		void getHistory (object consumer, int count, string start, string end, bool reverse);
		void beginBroadcastHistoryGet (object consumer, double timeToken);
		void stopAllHistoryGet ();
	}

	[JavaClass ("com/galvalia/android/rtc/internal/natives/PubPublisher")]
	public interface PubPublisher {
		void onPublishSuccess (string timeToken);
		void onPublishFailed (int code, string reason, string channel);
	}

	/// <summary>
	/// PubNub's REST form over GET on (http|https)://host:
	/// publish/{pub}/{sub}/0/{channel}/0/{json message} → [1,"Sent","timetoken"] or [0,"reason",...];
	/// subscribe/{sub}/{ch,ch}/0/{timetoken} → [[messages],"timetoken","ch,ch"];
	/// v2/history/sub-key/{sub}/channel/{ch}?count=&amp;start=&amp;end=&amp;reverse= → [[{"message":..,"timetoken":..}],start,end].
	/// Publishing runs on the ExecutorService, callbacks on the Executor.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient")]
	public class PublishSubscribeClient : PubSubClient {
		internal const string GetSig = "(Ljava/lang/String;I)Ljava/lang/String;";
		internal const string StringGetterSig = "()Ljava/lang/String;";
		internal const int RequestTimeOut = 30000;
		const string CreateSubscriberSig = "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;";

		readonly object requesterFactory, subscriberFactory, executor, executorService;
		readonly List<object> subscribers = new List<object> ();
		readonly List<PubNubGetHistory> histories = new List<PubNubGetHistory> ();
		readonly List<PubNubHistoryReader> readers = new List<PubNubHistoryReader> ();
		object requester;
		string host;
		bool useSsl, subscriptionsEnabled = true;

		public PublishSubscribeClient (object httpRequesterFactory, object pubNubSubscriberFactory, object executor, object executorService)
		{
			requesterFactory = httpRequesterFactory;
			subscriberFactory = pubNubSubscriberFactory;
			this.executor = executor;
			this.executorService = executorService;
		}

		public virtual string getHost () => host;
		public virtual void setHost (string host) => this.host = host;
		public virtual void setUseSsl (bool useSsl) => this.useSsl = useSsl;
		public virtual bool isSubscriptionEnabled () => subscriptionsEnabled;

		string Origin => (useSsl ? "https://" : "http://") + host;

		public virtual void startPubSubClient ()
			=> requester = JavaWorld.Call (requesterFactory, "createHttpRequester", "()Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;");

		public virtual void stopPubSubClient ()
		{
			stopSubscribersAndHistory ();
			requester = null;
		}

		public virtual void publish (string publishKey, string subscribeKey, string channel, string message, object publisher)
		{
			var callback = new PubNubPublishCallback (publisher, executor);
			var url = Origin + "/publish/" + UriEncoder.encode (publishKey) + "/" + UriEncoder.encode (subscribeKey) + "/0/"
				+ UriEncoder.encode (channel) + "/0/" + UriEncoder.encode (JsonSerializer.Serialize (message));
			Run (executorService, () => {
				try {
					using var reply = JsonDocument.Parse ((string) JavaWorld.Call (requester, "get", GetSig, url, RequestTimeOut));
					var a = reply.RootElement;
					if (a [0].GetInt32 () == 1)
						callback.onPublishSuccess (Text (a [2]));
					else
						callback.onPublishFailed (a [0].GetInt32 (), Text (a [1]), channel);
				} catch (Exception e) {
					callback.onPublishFailed (0, e.Message, channel);
				}
			});
		}

		public virtual void startSubscribe (object subscriber, double timeToken)
			=> startSubscribe (subscriber, ((long) timeToken).ToString (CultureInfo.InvariantCulture));

		public virtual void startSubscribe (object subscriber, string timeToken)
		{
			var channels = ((IList) JavaWorld.Call (subscriber, "getChannels", "()Ljava/util/List;")).Cast<object> ().ToList ();
			var pn = JavaWorld.Call (subscriberFactory, "createSubscriber", CreateSubscriberSig, Origin,
				JavaWorld.Call (subscriber, "getSubscribeKey", StringGetterSig), channels, timeToken, PubNubListener.SUBSCRIBE_TIME_OUT, subscriber, executor);
			subscribers.Add (pn);
			if (subscriptionsEnabled)
				Subscribe (pn);
		}

		void Subscribe (object pn) => JavaWorld.Call (pn, "subscribe", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;)V", requester);
		static void Unsubscribe (object pn) => JavaWorld.Call (pn, "unsubscribe", "()V");

		public virtual void stopSubscribe (object subscriber)
		{
			foreach (var pn in subscribers.ToList ()) {
				JavaWorld.Call (pn, "removeCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V", subscriber);
				if ((bool) JavaWorld.Call (pn, "hasNoCallbackers", "()Z")) {
					subscribers.Remove (pn);
					Unsubscribe (pn);
				}
			}
		}

		public virtual void disableSubscriptions ()
		{
			subscriptionsEnabled = false;
			subscribers.ForEach (Unsubscribe);
		}

		public virtual void enableSubscriptions ()
		{
			subscriptionsEnabled = true;
			subscribers.ForEach (Subscribe);
		}

		public virtual void stopSubscribersAndHistory ()
		{
			subscribers.ForEach (Unsubscribe);
			subscribers.Clear ();
			stopAllHistoryGet ();
		}

		string HistoryUrl (object consumer)
			=> Origin + "/v2/history/sub-key/" + UriEncoder.encode ((string) JavaWorld.Call (consumer, "getSubscribeKey", StringGetterSig))
				+ "/channel/" + UriEncoder.encode ((string) JavaWorld.Call (consumer, "getChannel", StringGetterSig));

		public virtual void getHistory (object consumer, int count, string start, string end, bool reverse)
		{
			var listener = new PubNubHistoryListener (requester, HistoryUrl (consumer), consumer, executor, count, start, end, reverse, new ThreadSleeper ());
			var get = new PubNubGetHistory (PubNubListener.MAX_RETRIES, listener);
			histories.Add (get);
			get.get ();
		}

		public virtual bool getHistoryExistsForChannel (string channel)
			=> histories.Any (h => h.IsActive && h.getChannel () == channel);

		public virtual void beginBroadcastHistoryGet (object consumer, double timeToken)
		{
			var url = HistoryUrl (consumer) + "?count=" + PubNubGetHistory.MAX_BATCH_SIZE + "&reverse=true&start=" + ((long) timeToken).ToString (CultureInfo.InvariantCulture);
			var reader = new PubNubHistoryReader (requester, url, PubNubGetHistory.MAX_BATCH_SIZE, consumer, executor);
			readers.Add (reader);
			reader.startHistoryReader ();
		}

		public virtual void stopAllHistoryGet ()
		{
			histories.ForEach (g => g.stopTrying ());
			readers.ForEach (r => r.Cancel ());
			histories.Clear ();
			readers.Clear ();
		}

		/// <summary>Hands the task to a Java Executor (a C# one too) as a Runnable.</summary>
		internal static void Run (object executor, Action task)
			=> JavaWorld.Call (executor, "execute", "(Ljava/lang/Runnable;)V", new Task (task));

		/// <summary>A JSON value as the SDK hands it on: a string's text, else the JSON itself.</summary>
		internal static string Text (JsonElement e) => e.ValueKind == JsonValueKind.String ? e.GetString () : e.GetRawText ();

		sealed class Task : Android.Runtime.JavaSide.Runnable {
			readonly Action action;
			public Task (Action action) { this.action = action; }
			public void run () => action ();
		}

		/// <summary>The Sleepable the client gives its listeners: the calling thread sleeps.</summary>
		internal sealed class ThreadSleeper {
			public void sleep (long millis) => System.Threading.Thread.Sleep (TimeSpan.FromMilliseconds (millis));
		}

		/// <summary>Hands a publish result to the caller's PubPublisher on the callback executor.</summary>
		[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient$PubNubPublishCallback")]
		public class PubNubPublishCallback : PubPublisher {
			readonly object publisher, executor;

			public PubNubPublishCallback (object publisher, object executor)
			{
				this.publisher = publisher;
				this.executor = executor;
			}

			public virtual void onPublishSuccess (string timeToken)
				=> Run (executor, () => JavaWorld.Call (publisher, "onPublishSuccess", "(Ljava/lang/String;)V", timeToken));

			public virtual void onPublishFailed (int code, string reason, string channel)
				=> Run (executor, () => JavaWorld.Call (publisher, "onPublishFailed", "(ILjava/lang/String;Ljava/lang/String;)V", code, reason, channel));
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/http/UriEncoder")]
	public sealed class UriEncoder {
		/// <summary>Percent-encodes the UTF-8 bytes of every character but the unreserved ones (A-Z a-z 0-9 - _ . ~).</summary>
		public static string encode (string s) => Uri.EscapeDataString (s);
	}
}
