/*
 * Drives a PublishSubscribeClient against an in-memory server that answers its HTTP GETs, then
 * checks history parsing and the retry holdback cap. Publishes go through the server's publish
 * branch and come back to a Publisher as success or failure. A subscription then blocks in the
 * server until its channels have messages newer than its timetoken, and hands them to a
 * Subscriber's blocking queue. The executor runs every command inline, so publish results are in
 * place when the publish calls return.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http;
using Java.Util.Concurrent;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class PubSubTests {
		/// <summary>An in-memory pub/sub server behind the HttpRequester: timetokens count the messages published.</summary>
		class Server : Java.Lang.Object, IHttpRequesterFactory, IHttpRequester {
			/// <summary>
			/// Every accepted publish, in order. Its count is the current timetoken, and it also
			/// serves as the lock and monitor that wakes waiting subscribes.
			/// </summary>
			readonly List<(string channel, string json)> log = new List<(string, string)> ();

			public IHttpRequester CreateHttpRequester () => this;
			public string PostJson (string url, Com.Galvalia.Gson.JsonObject body, int timeOut) => throw new NotSupportedException ();

			public string Get (string url, int timeOut)
			{
				// Splitting the path on '/' leaves an empty first segment. For
				// /publish/pub-key/sub-key/0/news/0/json, that puts the key at p[2], the channel
				// at p[5] and the message at p[7].
				var p = new Uri (url).AbsolutePath.Split ('/').Select (Uri.UnescapeDataString).ToArray ();
				lock (log) {
					if (p [1] == "publish") {	// /publish/pub/sub/0/channel/0/json
						if (p [2] != "pub-key")
							return "[0,\"Invalid Key\",\"0\"]";
						log.Add ((p [5], p [7]));
						Monitor.PulseAll (log);
						// The reply timetoken is the log count after adding, so the first two
						// accepted publishes get 1 and 2.
						return "[1,\"Sent\",\"" + log.Count + "\"]";
					}
					var channels = p [3].Split (',');	// /subscribe/sub/channels/0/timetoken
					// p[5] is the timetoken the subscriber has already seen, used as a count of
					// log entries to skip.
					var seen = int.Parse (p [5]);
					// Monitor.Wait releases the lock until a publish pulses, then the condition is
					// checked again; a subscribe with nothing newer on its channels blocks here.
					while (!log.Skip (seen).Any (m => channels.Contains (m.channel)))
						Monitor.Wait (log);
					var fresh = log.Skip (seen).Where (m => channels.Contains (m.channel)).ToList ();
					// All fresh messages go out in one reply under a single timetoken, the full
					// log count, with their channels listed in the same order as the messages.
					return "[[" + string.Join (",", fresh.Select (m => m.json)) + "],\"" + log.Count + "\",\"" + string.Join (",", fresh.Select (m => m.channel)) + "\"]";
				}
			}
		}

		class Executor : Java.Lang.Object, IExecutorService {
			public void Execute (Java.Lang.IRunnable command) => command.Run ();
		}

		class Subscriber : Java.Lang.Object, IPubSubscriber {
			public readonly BlockingCollection<string> Got = new BlockingCollection<string> ();
			public IList<string> Channels => new List<string> { "news" };
			public string PublishKey => "pub-key";
			public string SubscribeKey => "sub-key";
			public void HandleData (string message, string channel, string timeToken) => Got.Add (channel + ": " + message + " @" + timeToken);
			public void HandleFailure (string reason) => Got.Add ("failure: " + reason);
		}

		class Publisher : Java.Lang.Object, IPubPublisher {
			public readonly List<string> Results = new List<string> ();
			public void OnPublishSuccess (string timeToken) => Results.Add ("sent @" + timeToken);
			public void OnPublishFailed (int code, string reason, string channel) => Results.Add ("failed " + code + " " + reason + " on " + channel);
		}

		[Fact]
		public void PublishSubscribeHistoryAndHoldback ()
		{
			var executor = new Executor ();
			IPubSubClient client = new PublishSubscribeClient (new Server (), new PubNubSubscriberFactory (), executor, executor);
			client.Host = "127.0.0.1:8080";
			client.StartPubSubClient ();
			var publisher = new Publisher ();
			client.Publish ("pub-key", "sub-key", "news", "hello", publisher);
			client.Publish ("pub-key", "sub-key", "news", "world", publisher);
			client.Publish ("wrong-key", "sub-key", "news", "lost", publisher);
			// The wrong key gets the server's [0,"Invalid Key"] reply, which the client reports as
			// code 0 on the publish channel.
			Assert.Equal (new [] { "sent @1", "sent @2", "failed 0 Invalid Key on news" }, publisher.Results);

			var subscriber = new Subscriber ();
			client.StartSubscribe (subscriber, 0.0);
			// TryTake waits up to ten seconds, so a missing delivery fails the test instead of
			// hanging it.
			Assert.True (subscriber.Got.TryTake (out var first, TimeSpan.FromSeconds (10)));
			Assert.True (subscriber.Got.TryTake (out var second, TimeSpan.FromSeconds (10)));
			// Both messages arrive in one reply, so both carry timetoken 2, the log count after
			// the two accepted publishes.
			Assert.Equal (("news: hello @2", "news: world @2"), (first, second));
			client.StopPubSubClient ();

			// A history reply is an array of message objects followed by the start and end
			// timetokens.
			var reply = PubNubHistoryResponse.Parse ("[[{\"message\":\"hi\",\"timetoken\":15},{\"message\":{\"n\":2},\"timetoken\":16}],15,16]");
			Assert.True (reply.IsValid);
			// A non-string message comes back as its JSON text.
			Assert.Equal (new [] { "hi", "{\"n\":2}" }, reply.GetMessagesAsArray ());
			Assert.Equal (new [] { "15", "16" }, reply.GetTimeTokensAsArray ());
			Assert.Equal (("15", "16", 16L), (reply.StartTimeTokenAsString, reply.EndTimeTokenAsString, reply.Messages [1].TimeToken));

			var steps = RetryHoldback.HoldbackSteps;
			// An attempt count three past the end of the step list gets the last step, so the
			// holdback stays capped.
			Assert.Equal (steps [steps.Count - 1], new RetryHoldback (null).GetCurrentHoldBack (steps.Count + 3));
		}
	}
}
