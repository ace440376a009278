// Stands in for com.galvalia.android.rtc.internal.client.messaging.DefaultMessageClient: sends through the native
// Messaging and turns its events into MessageClientListener callbacks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using GalvaliaSdk.Calling;

namespace GalvaliaSdk.Messaging {
	[JavaClass ("com/galvalia/android/rtc/internal/client/messaging/DefaultMessageClient")]
	public class DefaultMessageClient : MessageClient, MessagingEventListener {
		const string Tag = "DefaultMessageClient";
		const string SendSig = "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;J)V";
		readonly object logger, statusProvider;
		readonly Messaging messaging;
		readonly List<object> listeners = new List<object> ();

		public DefaultMessageClient (object logger, object statusProvider, Messaging messaging)
		{
			this.logger = logger;
			this.statusProvider = statusProvider ?? throw new ArgumentNullException (nameof (statusProvider));
			this.messaging = messaging ?? throw new ArgumentNullException (nameof (messaging));
			JavaWorld.Call (messaging, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/MessagingEventListener;)V", this);
		}

		public virtual void addMessageClientListener (object listener)
		{
			if (listener != null && !listeners.Contains (listener))
				listeners.Add (listener);
		}

		public virtual void removeMessageClientListener (object listener) => listeners.Remove (listener);

		public virtual void send (WritableMessage message)
		{
			if (message == null)
				throw new ArgumentNullException (nameof (message));
			if (!(bool) JavaWorld.Call (statusProvider, "isStarted", "()Z"))
				throw new InvalidOperationException ("GalvaliaClient not started");
			if (!(bool) JavaWorld.Call (statusProvider, "isSupportMessaging", "()Z"))
				throw new InvalidOperationException ("Messaging is not supported by this GalvaliaClient");
			var id = Guid.NewGuid ().ToString ();
			var recipients = message.getRecipientIds ().Cast<string> ().ToArray ();
			var headers = message.getHeaders ();
			Log ("d", "Sending message " + id + " to " + recipients.Length + " recipient(s)");
			JavaWorld.Call (messaging, "sendMessage", SendSig, id, recipients,
					headers.Keys.Cast<string> ().ToArray (), headers.Values.Cast<string> ().ToArray (), message.getTextBody (), Sig.Now ());
		}

		// ---- MessagingEventListener ----

		public virtual void onIncomingMessage (NativeMessage m) => Notify ("onIncomingMessage", Sig.ClientOnIncoming, this, new MessageImpl (m));

		public virtual void onMessageSent (NativeMessage m, MessageInfo info) => Notify ("onMessageSent", Sig.ClientOnSent, this, new MessageImpl (m), info.recipientId);

		public virtual void onMessageDelivered (MessageInfo info) => Notify ("onMessageDelivered", Sig.ClientOnDelivered, this, new MessageDeliveryInfoImpl (info));

		public virtual void onMessageFailed (NativeMessage m, MessageError error)
		{
			Log ("w", "Message " + m.messageId + " failed: " + error.message);
			Notify ("onMessageFailed", Sig.ClientOnFailed, this, new MessageImpl (m), new MessageFailureInfoImpl (error));
		}

		public virtual void onShouldSendPushData (NativeMessage m, IList pairs)
		{
			var pushPairs = pairs.Cast<PushPayloadDataPair> ().Select (p => (object) new DefaultPushPair (p.payload, p.pushData)).ToList ();
			Notify ("onShouldSendPushData", Sig.ClientOnPushData, this, new MessageImpl (m), pushPairs);
		}

		void Notify (string name, string sig, params object [] args)
		{
			foreach (var l in listeners.ToArray ())
				JavaWorld.Call (l, name, sig, args);
		}

		void Log (string level, string text)
		{
			if (logger != null)
				JavaWorld.Call (logger, level, "(Ljava/lang/String;Ljava/lang/String;)V", Tag, text);
		}
	}
}
