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
		const string SendSig = "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;J)V";
		readonly Messaging messaging;
		readonly List<object> listeners = new List<object> ();

		public DefaultMessageClient (object logger, object statusProvider, Messaging messaging)
		{
			this.messaging = messaging;
			JavaWorld.Call (messaging, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/MessagingEventListener;)V", this);
		}

		public virtual void addMessageClientListener (object listener) => listeners.Add (listener);

		public virtual void removeMessageClientListener (object listener) => listeners.Remove (listener);

		public virtual void send (WritableMessage message)
		{
			var headers = message.headers;
			JavaWorld.Call (messaging, "sendMessage", SendSig, Guid.NewGuid ().ToString (), message.recipientIds.ToArray (),
					headers.Keys.ToArray (), headers.Values.ToArray (), message.textBody, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
		}

		// ---- MessagingEventListener ----

		public virtual void onIncomingMessage (NativeMessage m) => Notify ("onIncomingMessage", Sig.ClientOnIncoming, this, new MessageImpl (m));

		public virtual void onMessageSent (NativeMessage m, MessageInfo info) => Notify ("onMessageSent", Sig.ClientOnSent, this, new MessageImpl (m), info.recipientId);

		public virtual void onMessageDelivered (MessageInfo info) => Notify ("onMessageDelivered", Sig.ClientOnDelivered, this, new MessageDeliveryInfoImpl (info));

		public virtual void onMessageFailed (NativeMessage m, MessageError error) =>
			Notify ("onMessageFailed", Sig.ClientOnFailed, this, new MessageImpl (m), new MessageFailureInfoImpl (error));

		public virtual void onShouldSendPushData (NativeMessage m, IList pairs) =>
			Notify ("onShouldSendPushData", Sig.ClientOnPushData, this, new MessageImpl (m),
				pairs.Cast<PushPayloadDataPair> ().Select (p => (object) new DefaultPushPair (p.payload, p.pushData)).ToList ());

		void Notify (string name, string sig, params object [] args)
		{
			foreach (var l in listeners.ToArray ())
				JavaWorld.Call (l, name, sig, args);
		}
	}
}
