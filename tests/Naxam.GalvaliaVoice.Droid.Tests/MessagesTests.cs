/*
 * Sends and receives messages through the message client on top of a native messaging object owned
 * by the Java backend, and checks the events raised for each recipient. A second test goes to the
 * native messaging events directly: a send while disconnected fails, a retry after reconnecting
 * sends to every recipient, and an offline recipient gets push data instead of delivery.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Galvalia.Android.Rtc.Internal.Client.Messaging;
using Com.Galvalia.Android.Rtc.Messaging;
using Xunit;
using Jni = Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Sdk = GalvaliaSdk.Messaging;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class MessagesTests {
		/// <summary>
		/// xUnit builds a new test class instance for each test, so each test gets its own
		/// messaging object with "alice" as the sender.
		/// </summary>
		readonly Jni.Messaging messaging = Host.Make<Jni.Messaging> ("com/galvalia/android/rtc/internal/natives/jni/Messaging", "(Ljava/lang/String;)V", "alice");

		/// <summary>
		/// Every message written here has a topic header set to lunch; with no recipients the list
		/// is empty.
		/// </summary>
		static WritableMessage Write (string text, params string [] to) =>
			Host.Make<WritableMessage> ("com/galvalia/android/rtc/messaging/WritableMessage", "(Ljava/util/List;Ljava/lang/String;Ljava/util/Map;)V",
				to.Cast<object> ().ToList (), text, new Dictionary<object, object> { { "topic", "lunch" } });

		[Fact]
		public void SendReceiveAndFail ()
		{
			var client = new DefaultMessageClient (null, null, messaging);
			var events = new List<string> ();
			IMessage sent = null, incoming = null, failed = null;
			// For this event P1 is the message and P2 the recipient, so there is one "sent" entry
			// per recipient.
			client.MessageSent += (s, e) => { events.Add ("sent " + e.P2); sent = e.P1; };
			client.MessageDelivered += (s, e) => events.Add ("delivered");
			client.IncomingMessage += (s, e) => incoming = e.P1;
			client.MessageFailed += (s, e) => failed = e.P1;

			client.Send (Write ("Noon?", "bob", "carol"));
			// Both sent events come before both delivered events, one of each per recipient.
			Assert.Equal (new [] { "sent bob", "sent carol", "delivered", "delivered" }, events);
			Assert.Equal ("alice", sent.SenderId);
			Assert.Equal (new [] { "bob", "carol" }, sent.RecipientIds);
			Assert.Equal ("Noon?", sent.TextBody);
			Assert.Equal ("lunch", sent.Headers ["topic"]);
			Assert.NotNull (sent.MessageId);
			Assert.NotNull (sent.Timestamp);

			((Sdk.Messaging) Host.Java (messaging)).receive ("bob", "Yes");
			Assert.Equal ("Yes", incoming.TextBody);
			Assert.Equal ("bob", incoming.SenderId);

			// A message with no recipients raises MessageFailed. The event count stays 4, so no
			// sent or delivered event fires for it.
			client.Send (Write ("Anyone?"));
			Assert.Equal ("Anyone?", failed.TextBody);
			Assert.Equal (4, events.Count);
		}

		[Fact]
		public void NativeMessagingEventsRetryAndPush ()
		{
			var events = new List<string> ();
			// The argument positions differ between events: the message info is P1 for sent but P0
			// for delivered and incoming.
			messaging.MessageSent += (s, e) => events.Add ("sent " + ((Sdk.MessageInfo) Host.Java (e.P1)).recipientId);
			messaging.MessageDelivered += (s, e) => events.Add ("delivered " + ((Sdk.MessageInfo) Host.Java (e.P0)).recipientId);
			messaging.MessageFailed += (s, e) => events.Add ("failed");
			messaging.ShouldSendPushData += (s, e) => events.Add ("push " + string.Join (",", e.P1.Select (p => ((Sdk.PushPayloadDataPair) Host.Java (p)).pushData)));
			messaging.IncomingMessage += (s, e) => events.Add ("in " + ((Sdk.NativeMessage) Host.Java (e.P0)).textBody);
			var backend = (Sdk.Messaging) Host.Java (messaging);

			// While the backend is disconnected the send fails, so the list starts with a single
			// "failed" entry and no per-recipient events.
			backend.setConnected (false);
			messaging.SendMessage ("m1", new [] { "erin", "frank" }, new [] { "k" }, new [] { "v" }, "Hi", 1);
			backend.setConnected (true);
			backend.setOnline ("frank", false);
			// After reconnecting, the retry sends to both recipients. The recipient marked offline
			// gets push data instead of a delivery, so only the online one is delivered.
			messaging.TryScheduleRetryFailedMessages ();
			backend.receive ("erin", "Hey");

			Assert.Equal (new [] { "failed", "sent erin", "sent frank", "push frank", "delivered erin", "in Hey" }, events);
		}
	}
}
