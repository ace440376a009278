// Stands in for com.galvalia.android.rtc.internal.natives.jni.Messaging: the native messaging layer and, in memory,
// the backend behind it (connected or not, who is offline, which messages failed and wait for a retry).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace GalvaliaSdk.Messaging {
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/Messaging")]
	public class Messaging : NativeProxy {
		readonly string localUserId;
		readonly HashSet<string> offline = new HashSet<string> ();
		readonly List<NativeMessage> failed = new List<NativeMessage> ();
		object listener;
		bool connected = true;

		public Messaging (string localUserId) { this.localUserId = localUserId; }

		public virtual void setEventListener (object listener) => this.listener = listener;

		// Header keys and values are parallel arrays.
		public virtual void sendMessage (string messageId, string [] recipientIds, string [] headerKeys, string [] headerValues, string textBody, long timestamp)
		{
			var headers = new Dictionary<string, string> ();
			for (int i = 0; i < headerKeys.Length; i++)
				headers [headerKeys [i]] = headerValues [i];
			Deliver (new NativeMessage (messageId, localUserId, recipientIds, headers, textBody, timestamp));
		}

		public virtual void tryScheduleRetryFailedMessages ()
		{
			var retry = failed.ToArray ();
			failed.Clear ();
			foreach (var m in retry)
				Deliver (m);
		}

		public virtual void dispose () => listener = null;

		void Deliver (NativeMessage m)
		{
			if (m.recipientIds.Length == 0) {
				Fire ("onMessageFailed", Sig.OnFailed, m, new MessageError ("No recipient"));
				return;
			}
			if (!connected) {
				failed.Add (m);
				Fire ("onMessageFailed", Sig.OnFailed, m, new MessageError ("Not connected"));
				return;
			}
			foreach (var r in m.recipientIds)
				Fire ("onMessageSent", Sig.OnSent, m, new MessageInfo (r));
			var away = m.recipientIds.Where (offline.Contains).ToList ();
			if (away.Count > 0)
				Fire ("onShouldSendPushData", Sig.OnPushData, m,
					away.Select (r => (object) new PushPayloadDataPair ((sbyte []) (Array) Encoding.UTF8.GetBytes (m.messageId), r)).ToList ());
			foreach (var r in m.recipientIds.Except (away))
				Fire ("onMessageDelivered", Sig.OnDelivered, new MessageInfo (r));
		}

		void Fire (string name, string sig, params object [] args)
		{
			if (listener != null)
				JavaWorld.Call (listener, name, sig, args);
		}

		// ---- the backend's (host's) part ----

		public void setConnected (bool connected) => this.connected = connected;

		// An offline recipient gets push data instead of the message.
		public void setOnline (string userId, bool online)
		{
			if (online)
				offline.Remove (userId);
			else
				offline.Add (userId);
		}

		// A message from another user reaches this one.
		public void receive (string senderId, string textBody) =>
			Fire ("onIncomingMessage", Sig.OnIncoming, new NativeMessage (Guid.NewGuid ().ToString (), senderId, new [] { localUserId },
				new Dictionary<string, string> (), textBody, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()));
	}
}
