// Stands in for the SDK's pub/sub history: PubNubMessage, PubNubHistoryResponse (+Builder), PubNubGetHistory, PubNubHistoryListener, PubNubHistoryReader.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Android.Runtime;

namespace GalvaliaSdk.PubSub {
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubMessage")]
	public class PubNubMessage {
		readonly string message;
		readonly long? timeToken;

		public PubNubMessage (string message, long? timeToken)
		{
			this.message = message;
			this.timeToken = timeToken;
		}

		public virtual string getMessage () => message;
		public virtual long getTimeToken () => timeToken ?? 0;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse")]
	public class PubNubHistoryResponse {
		readonly long start, end;
		readonly bool valid;
		readonly List<PubNubMessage> messages;

		public PubNubHistoryResponse (long start, long end, bool valid, IList messages)
		{
			this.start = start;
			this.end = end;
			this.valid = valid;
			this.messages = messages.Cast<PubNubMessage> ().ToList ();
		}

		public virtual bool isValid () => valid;
		public virtual int getMessageCount () => messages.Count;
		public virtual List<object> getMessages () => messages.Cast<object> ().ToList ();
		public virtual string getStartTimeTokenAsString () => start.ToString (CultureInfo.InvariantCulture);
		public virtual string getEndTimeTokenAsString () => end.ToString (CultureInfo.InvariantCulture);
		public virtual string [] getMessagesAsArray () => messages.Select (m => m.getMessage ()).ToArray ();
		public virtual string [] getTimeTokensAsArray () => messages.Select (m => m.getTimeToken ().ToString (CultureInfo.InvariantCulture)).ToArray ();

		/// <summary>Reads a history reply, [[message or {"message":..,"timetoken":..}, ...], start, end]; one it cannot read is not valid.</summary>
		public static PubNubHistoryResponse parse (string reply)
		{
			var builder = new Builder (null);
			try {
				using var doc = JsonDocument.Parse (reply);
				var root = doc.RootElement;
				foreach (var e in root [0].EnumerateArray ()) {
					if (e.ValueKind == JsonValueKind.Object && e.TryGetProperty ("message", out var m))
						builder.addMessage (PublishSubscribeClient.Text (m), Token (e.GetProperty ("timetoken")));
					else
						builder.addMessage (PublishSubscribeClient.Text (e), null);
				}
				return builder.setStart (Token (root [1])).setEnd (Token (root [2])).setIsValid (true).build ();
			} catch (Exception) {
				return new Builder (null).build ();
			}
		}

		static long Token (JsonElement e) => long.Parse (PublishSubscribeClient.Text (e), CultureInfo.InvariantCulture);

		[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder")]
		public class Builder {
			readonly List<object> messages = new List<object> ();
			long start, end;
			bool valid;

			public Builder (PubNubHistoryResponse outer) {}

			public virtual Builder addMessage (string message, long? timeToken)
			{
				messages.Add (new PubNubMessage (message, timeToken));
				return this;
			}

			public virtual Builder setStart (long? start) { this.start = start ?? 0; return this; }
			public virtual Builder setEnd (long? end) { this.end = end ?? 0; return this; }
			public virtual Builder setIsValid (bool valid) { this.valid = valid; return this; }
			public virtual PubNubHistoryResponse build () => new PubNubHistoryResponse (start, end, valid, messages);
		}
	}

	/// <summary>Fetches history in batches of MAX_BATCH_SIZE through its listener, giving up after that many failed requests in a row.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory")]
	public class PubNubGetHistory {
		public const int MAX_BATCH_SIZE = 100;

		readonly int tries;
		readonly PubNubHistoryListener listener;
		PubNubHistoryFetcher fetcher;

		public PubNubGetHistory (int tries, PubNubHistoryListener listener)
		{
			this.tries = tries;
			this.listener = listener;
		}

		internal bool IsActive => fetcher != null && fetcher.Running;

		public virtual string getChannel () => (string) JavaWorld.Call (listener, "getChannel", PublishSubscribeClient.StringGetterSig);

		public virtual void get ()
		{
			fetcher = new PubNubHistoryFetcher (this, this);
			fetcher.start ();
		}

		public virtual void stopTrying () => fetcher?.stopThread ();

		[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory$PubNubHistoryFetcher")]
		public class PubNubHistoryFetcher : Android.Runtime.JavaSide.Thread {
			readonly PubNubGetHistory owner;
			volatile bool running = true;

			public PubNubHistoryFetcher (PubNubGetHistory outer, PubNubGetHistory owner)
			{
				this.owner = owner;
			}

			internal bool Running => running;

			public override void run ()
			{
				var listener = owner.listener;
				int failures = 0;
				try {
					while (running) {
						var r = (PubNubHistoryListener.ListenerResponse) JavaWorld.Call (listener, "readMessages",
							"()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener$ListenerResponse;");
						if (!running)
							return;
						if (r.requestFailed) {
							if (++failures >= owner.tries) {
								JavaWorld.Call (listener, "abort", "()V");
								return;
							}
						} else if (r.lastCount < MAX_BATCH_SIZE || listener.Done) {
							listener.Finish ();
							return;
						} else
							failures = 0;
					}
				} catch (System.Threading.ThreadInterruptedException) {
				} finally {
					running = false;
				}
			}

			public virtual void stopThread ()
			{
				running = false;
				interrupt ();
			}
		}
	}

	/// <summary>
	/// Reads one batch per readMessages from the history URL, paging by the reply's start (or end when reverse); Finish hands
	/// all messages with their timetokens to the consumer's endHistoryGet, abort calls its failedHistoryGet.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener")]
	public class PubNubHistoryListener {
		readonly object requester, consumer, executor;
		readonly string url, end;
		readonly bool reverse;
		readonly RetryHoldback holdback;
		readonly List<PubNubMessage> messages = new List<PubNubMessage> ();
		string start, first, last;
		int remaining, failures;

		public PubNubHistoryListener (object httpRequester, string url, object consumer, object executor, int count, string start, string end, bool reverse, object sleepable)
		{
			requester = httpRequester;
			this.url = url;
			this.consumer = consumer;
			this.executor = executor;
			remaining = count;
			this.start = start;
			this.end = end;
			this.reverse = reverse;
			holdback = new RetryHoldback (sleepable);
		}

		internal bool Done => remaining <= 0;

		public virtual string getChannel () => (string) JavaWorld.Call (consumer, "getChannel", PublishSubscribeClient.StringGetterSig);

		public virtual ListenerResponse readMessages ()
		{
			var query = "?count=" + Math.Min (remaining, PubNubGetHistory.MAX_BATCH_SIZE) + "&include_token=true" + (start != null ? "&start=" + start : "")
				+ (end != null ? "&end=" + end : "") + (reverse ? "&reverse=true" : "");
			PubNubHistoryResponse page;
			try {
				page = PubNubHistoryResponse.parse ((string) JavaWorld.Call (requester, "get", PublishSubscribeClient.GetSig, url + query, PublishSubscribeClient.RequestTimeOut));
			} catch (Exception) {
				page = null;
			}
			if (page == null || !page.isValid ()) {
				holdback.holdback (++failures);
				return new ListenerResponse (this, true, 0);
			}
			failures = 0;
			var got = page.getMessages ().Cast<PubNubMessage> ().ToList ();
			if (reverse)
				messages.AddRange (got);
			else
				messages.InsertRange (0, got);
			if (got.Count > 0) {
				string s = page.getStartTimeTokenAsString (), e = page.getEndTimeTokenAsString ();
				if (reverse) {
					first ??= s;
					last = start = e;
				} else {
					last ??= e;
					first = start = s;
				}
			}
			remaining -= got.Count;
			return new ListenerResponse (this, false, got.Count);
		}

		internal void Finish ()
			=> PublishSubscribeClient.Run (executor, () => JavaWorld.Call (consumer, "endHistoryGet", "([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
				messages.Select (m => m.getMessage ()).ToArray (), messages.Select (m => m.getTimeToken ().ToString (CultureInfo.InvariantCulture)).ToArray (),
				first ?? "0", last ?? "0"));

		public virtual void abort () => PublishSubscribeClient.Run (executor, () => JavaWorld.Call (consumer, "failedHistoryGet", "()V"));

		[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener$ListenerResponse")]
		public class ListenerResponse {
			public int lastCount;
			public bool requestFailed;

			public ListenerResponse (PubNubHistoryListener outer, bool requestFailed, int lastCount)
			{
				this.requestFailed = requestFailed;
				this.lastCount = lastCount;
			}
		}
	}

	/// <summary>Reads one batch of history from its URL on a thread of its own and hands the messages to endHistoryGetWithoutTimestamps.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader")]
	public class PubNubHistoryReader {
		readonly object requester, consumer, executor;
		readonly string url;
		volatile bool cancelled;

		public PubNubHistoryReader (object httpRequester, string url, int count, object consumer, object executor)
		{
			requester = httpRequester;
			this.url = url;
			this.consumer = consumer;
			this.executor = executor;
		}

		internal void Cancel () => cancelled = true;

		public virtual void startHistoryReader () => new PubNubHistoryReaderRunner (this, this).start ();

		void Read ()
		{
			PubNubHistoryResponse page = null;
			try {
				page = PubNubHistoryResponse.parse ((string) JavaWorld.Call (requester, "get", PublishSubscribeClient.GetSig, url, PublishSubscribeClient.RequestTimeOut));
			} catch (Exception) {
			}
			if (cancelled)
				return;
			if (page != null && page.isValid ())
				PublishSubscribeClient.Run (executor, () => JavaWorld.Call (consumer, "endHistoryGetWithoutTimestamps", "([Ljava/lang/String;)V", new object [] { page.getMessagesAsArray () }));
			else
				PublishSubscribeClient.Run (executor, () => JavaWorld.Call (consumer, "failedHistoryGet", "()V"));
		}

		[JavaClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader$PubNubHistoryReaderRunner")]
		public class PubNubHistoryReaderRunner : Android.Runtime.JavaSide.Thread {
			readonly PubNubHistoryReader reader;

			public PubNubHistoryReaderRunner (PubNubHistoryReader outer, PubNubHistoryReader reader)
			{
				this.reader = reader;
			}

			public override void run () => reader.Read ();
		}
	}
}
