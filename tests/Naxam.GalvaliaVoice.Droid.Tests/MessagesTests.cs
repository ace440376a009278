using System;
using System.Collections.Generic;
using System.Linq;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Com.Galvalia.Android.Rtc.Internal.Client.Messaging;
using Com.Galvalia.Android.Rtc.Messaging;
using Xunit;
using Jni = Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Sdk = GalvaliaSdk.Messaging;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class MessagesTests {
		class Status : Java.Lang.Object, IGalvaliaClientStatusProvider {
			public bool Started = true;
			public bool IsDisposed => false;
			public bool IsStarted => Started;
			public bool IsSupportCalling => false;
			public bool IsSupportMessaging => true;
		}

		class Logger : Java.Lang.Object, IGalvaliaLogger {
			public readonly List<string> Lines = new List<string> ();
			public void D (string tag, string m) => Lines.Add ("D " + m);
			public void E (string tag, string m) => Lines.Add ("E " + m);
			public void I (string tag, string m) => Lines.Add ("I " + m);
			public void V (string tag, string m) => Lines.Add ("V " + m);
			public void W (string tag, string m) => Lines.Add ("W " + m);
		}

		readonly Status status = new Status ();
		readonly Logger logger = new Logger ();
		readonly Jni.Messaging messaging = Host.Make<Jni.Messaging> ("com/galvalia/android/rtc/internal/natives/jni/Messaging", "(Ljava/lang/String;)V", "alice");

		static WritableMessage Write (string text, params string [] to) =>
			Host.Make<WritableMessage> ("com/galvalia/android/rtc/messaging/WritableMessage", "(Ljava/util/List;Ljava/lang/String;Ljava/util/Map;)V",
				to.Cast<object> ().ToList (), text, new Dictionary<object, object> { { "topic", "lunch" } });

		[Fact]
		public void SendToTwoThenReceive ()
		{
			var client = new DefaultMessageClient (logger, status, messaging);
			var events = new List<string> ();
			IMessage sentMessage = null, incoming = null;
			client.MessageSent += (s, e) => { events.Add ("sent " + e.P2); sentMessage = e.P1; };
			client.MessageDelivered += (s, e) => events.Add ("delivered " + ((Sdk.MessageDeliveryInfoImpl) Host.Java (e.P1)).getRecipientId ());
			client.IncomingMessage += (s, e) => { Assert.Same (client, e.P0); incoming = e.P1; };

			client.Send (Write ("Noon?", "bob", "carol"));

			Assert.Equal (new [] { "sent bob", "sent carol", "delivered bob", "delivered carol" }, events);
			Assert.Equal ("alice", sentMessage.SenderId);
			Assert.Equal (new [] { "bob", "carol" }, sentMessage.RecipientIds);
			Assert.Equal ("Noon?", sentMessage.TextBody);
			Assert.Equal ("lunch", sentMessage.Headers ["topic"]);

			((Sdk.Messaging) Host.Java (messaging)).receive ("bob", "Yes", null);

			Assert.Equal ("Yes", incoming.TextBody);
			Assert.Equal ("bob", incoming.SenderId);
			Assert.Equal (new [] { "alice" }, incoming.RecipientIds);
			Assert.InRange (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () - incoming.Timestamp.Time, 0, 60000);
		}

		[Fact]
		public void NoRecipientFails ()
		{
			var client = new DefaultMessageClient (logger, status, messaging);
			MessageFailedEventArgs failed = null;
			client.MessageSent += (s, e) => Assert.Fail ("sent");
			client.MessageFailed += (s, e) => failed = e;

			client.Send (Write ("Anyone?"));

			Assert.Empty (failed.P1.RecipientIds);
			Assert.Equal (Sdk.MessageError.NO_RECIPIENT, ((Sdk.MessageFailureInfoImpl) Host.Java (failed.P2)).getErrorCode ());
			Assert.Contains (logger.Lines, l => l.StartsWith ("W "));
		}

		[Fact]
		public void SendBeforeStartThrows ()
		{
			var client = new DefaultMessageClient (logger, status, messaging);
			status.Started = false;
			Assert.Throws<InvalidOperationException> (() => client.Send (Write ("Hi", "bob")));
		}

		[Fact]
		public void NativeMessagingRetriesAndAsksForPush ()
		{
			var events = new List<string> ();
			messaging.MessageSent += (s, e) => events.Add ("sent " + ((Sdk.MessageInfo) Host.Java (e.P1)).recipientId);
			messaging.MessageDelivered += (s, e) => events.Add ("delivered " + ((Sdk.MessageInfo) Host.Java (e.P0)).recipientId);
			messaging.MessageFailed += (s, e) => events.Add ("failed " + ((Sdk.MessageError) Host.Java (e.P1)).code);
			messaging.ShouldSendPushData += (s, e) => events.Add ("push " + string.Join (",", e.P1.Select (p => ((Sdk.PushPayloadDataPair) Host.Java (p)).pushData)));
			messaging.IncomingMessage += (s, e) => events.Add ("in " + ((Sdk.NativeMessage) Host.Java (e.P0)).textBody);
			var backend = (Sdk.Messaging) Host.Java (messaging);

			backend.setConnected (false);
			messaging.SendMessage ("m1", new [] { "erin", "frank" }, new [] { "k" }, new [] { "v" }, "Hi", 1);
			backend.setConnected (true);
			backend.setOnline ("frank", false);
			messaging.TryScheduleRetryFailedMessages ();
			backend.receive ("erin", "Hey", null);

			Assert.Equal (new [] { "failed 2", "failed 2", "sent erin", "sent frank", "push frank", "delivered erin", "in Hey" }, events);
		}
	}
}
