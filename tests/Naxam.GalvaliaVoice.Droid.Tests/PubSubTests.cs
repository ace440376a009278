using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http;
using Java.Util.Concurrent;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class PubSubTests {
		/// <summary>An in-memory pub/sub server behind the HttpRequester: timetokens count the messages published.</summary>
		class Server : Java.Lang.Object, IHttpRequesterFactory, IHttpRequester {
			readonly List<(string channel, string json)> log = new List<(string, string)> ();

			public IHttpRequester CreateHttpRequester () => this;
			public string PostJson (string url, Com.Galvalia.Gson.JsonObject body, int timeOut) => throw new NotSupportedException ();

			public string Get (string url, int timeOut)
			{
				var p = new Uri (url).AbsolutePath.Split ('/').Select (Uri.UnescapeDataString).ToArray ();
				lock (log) {
					if (p [1] == "publish") {	// /publish/pub/sub/0/channel/0/json
						if (p [2] != "pub-key")
							return "[0,\"Invalid Key\",\"0\"]";
						log.Add ((p [5], p [7]));
						Monitor.PulseAll (log);
						return "[1,\"Sent\",\"" + log.Count + "\"]";
					}
					var channels = p [3].Split (',');	// /subscribe/sub/channels/0/timetoken
					var seen = int.Parse (p [5]);
					var until = DateTime.UtcNow.AddMilliseconds (Math.Min (timeOut, 2000));
					while (!log.Skip (seen).Any (m => channels.Contains (m.channel)) && DateTime.UtcNow < until)
						Monitor.Wait (log, until - DateTime.UtcNow);
					var fresh = log.Skip (seen).Where (m => channels.Contains (m.channel)).ToList ();
					return "[[" + string.Join (",", fresh.Select (m => m.json)) + "],\"" + log.Count + "\",\"" + string.Join (",", fresh.Select (m => m.channel)) + "\"]";
				}
			}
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
			public readonly BlockingCollection<string> Results = new BlockingCollection<string> ();
			public void OnPublishSuccess (string timeToken) => Results.Add ("sent @" + timeToken);
			public void OnPublishFailed (int code, string reason, string channel) => Results.Add ("failed " + code + " " + reason + " on " + channel);
		}

		class Sleeper : Java.Lang.Object, ISleepable {
			public readonly List<long> Slept = new List<long> ();
			public void Sleep (long millis) => Slept.Add (millis);
		}

		static string Next (BlockingCollection<string> queue)
			=> queue.TryTake (out var item, TimeSpan.FromSeconds (10)) ? item : "nothing";

		static (IPubSubClient, IExecutorService) Client ()
		{
			var executor = Host.Make<IExecutorService> ("java/util/concurrent/ScheduledThreadPoolExecutor", "(I)V", 1);
			IPubSubClient client = new PublishSubscribeClient (new Server (), new PubNubSubscriberFactory (), executor, executor);
			client.Host = "127.0.0.1:8080";
			client.StartPubSubClient ();
			return (client, executor);
		}

		[Fact]
		public void PublishedMessagesReachASubscriberInOrder ()
		{
			var (client, executor) = Client ();
			var publisher = new Publisher ();
			client.Publish ("pub-key", "sub-key", "news", "hello", publisher);
			client.Publish ("pub-key", "sub-key", "news", "world", publisher);
			Assert.Equal ("sent @1", Next (publisher.Results));
			Assert.Equal ("sent @2", Next (publisher.Results));

			var subscriber = new Subscriber ();
			client.StartSubscribe (subscriber, 0.0);
			Assert.Equal ("news: hello @2", Next (subscriber.Got));
			Assert.Equal ("news: world @2", Next (subscriber.Got));
			client.StopSubscribe (subscriber);
			client.StopPubSubClient ();
			executor.Shutdown ();
		}

		[Fact]
		public void RejectedPublishReachesOnPublishFailed ()
		{
			var (client, executor) = Client ();
			var publisher = new Publisher ();
			client.Publish ("wrong-key", "sub-key", "news", "hello", publisher);
			Assert.Equal ("failed 0 Invalid Key on news", Next (publisher.Results));
			executor.Shutdown ();
		}

		[Fact]
		public void HistoryReplyParsesIntoMessagesAndTimeTokens ()
		{
			var reply = PubNubHistoryResponse.Parse ("[[{\"message\":\"hi\",\"timetoken\":15},{\"message\":{\"n\":2},\"timetoken\":16}],15,16]");
			Assert.True (reply.IsValid);
			Assert.Equal (new [] { "hi", "{\"n\":2}" }, reply.GetMessagesAsArray ());
			Assert.Equal (new [] { "15", "16" }, reply.GetTimeTokensAsArray ());
			Assert.Equal (("15", "16"), (reply.StartTimeTokenAsString, reply.EndTimeTokenAsString));
			Assert.Equal (16L, reply.Messages [1].TimeToken);

			var built = new PubNubHistoryResponse.Builder (null).AddMessage ("hi", new Java.Lang.Long (15)).SetStart (new Java.Lang.Long (15))
				.SetEnd (new Java.Lang.Long (15)).SetIsValid (true).Build ();
			Assert.Equal (("hi", 15L, "15"), (built.Messages [0].Message, built.Messages [0].TimeToken, built.EndTimeTokenAsString));
			Assert.False (PubNubHistoryResponse.Parse ("{\"error\":true}").IsValid);
		}

		[Fact]
		public void HoldbackStaysAtTheLastStepPastTheEnd ()
		{
			var steps = RetryHoldback.HoldbackSteps;
			var sleeper = new Sleeper ();
			var holdback = new RetryHoldback (sleeper);
			Assert.Equal (steps [1], holdback.GetCurrentHoldBack (1));
			Assert.Equal (steps [steps.Count - 1], holdback.GetCurrentHoldBack (steps.Count + 3));
			holdback.Holdback (0);
			holdback.Holdback (steps.Count + 3);
			Assert.Equal (new long [] { steps [steps.Count - 1] }, sleeper.Slept);
		}

		[Fact]
		public void UriEncoderPercentEncodesAllButUnreserved ()
			=> Assert.Equal ("a-b_c.d~e%20f%2Fg%22%C3%A9", UriEncoder.Encode ("a-b_c.d~e f/g\"é"));
	}
}
