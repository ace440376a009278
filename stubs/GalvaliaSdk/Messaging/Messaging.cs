// Stands in for com.galvalia.android.rtc.internal.natives.jni.Messaging: the native messaging layer and, in memory,
// the messaging backend behind it (who is connected, who is online, which messages failed and wait for a retry).
using System;
using System.Collections;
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
		bool connected = true, disposed;

		public Messaging (string localUserId)
		{
			this.localUserId = localUserId ?? throw new ArgumentNullException (nameof (localUserId));
		}

		public virtual void setEventListener (object listener) => this.listener = listener;

		/// <summary>Header keys and values are parallel arrays.</summary>
		public virtual void sendMessage (string messageId, string [] recipientIds, string [] headerKeys, string [] headerValues, string textBody, long timestamp)
		{
			if (disposed)
				throw new InvalidOperationException ("Messaging is disposed");
			headerKeys = headerKeys ?? new string [0];
			headerValues = headerValues ?? new string [0];
			if (headerKeys.Length != headerValues.Length)
				throw new ArgumentException ("Header keys and values differ in length");
			var headers = new Dictionary<string, string> ();
			for (int i = 0; i < headerKeys.Length; i++)
				headers [headerKeys [i]] = headerValues [i];
			Deliver (new NativeMessage (messageId, localUserId, recipientIds, headers, textBody, timestamp));
		}

		/// <summary>Sends again the messages that failed while not connected.</summary>
		public virtual void tryScheduleRetryFailedMessages ()
		{
			if (!connected || disposed)
				return;
			var retry = failed.ToArray ();
			failed.Clear ();
			foreach (var m in retry)
				Deliver (m);
		}

		public virtual void dispose ()
		{
			disposed = true;
			listener = null;
			failed.Clear ();
		}

		void Deliver (NativeMessage m)
		{
			if (m.recipientIds.Length == 0 || m.recipientIds.Any (string.IsNullOrEmpty)) {
				Fire ("onMessageFailed", Sig.OnFailed, m, new MessageError (m.messageId, null, MessageError.NO_RECIPIENT, "Message has no valid recipient"));
				return;
			}
			if (!connected) {
				failed.Add (m);
				foreach (var r in m.recipientIds)
					Fire ("onMessageFailed", Sig.OnFailed, m, new MessageError (m.messageId, r, MessageError.NOT_CONNECTED, "Not connected"));
				return;
			}
			foreach (var r in m.recipientIds)
				Fire ("onMessageSent", Sig.OnSent, m, new MessageInfo (m.messageId, r, Sig.Now ()));
			var away = m.recipientIds.Where (offline.Contains).ToList ();
			if (away.Count > 0) {
				var payload = (sbyte []) (Array) Encoding.UTF8.GetBytes (m.messageId + "\n" + m.senderId);
				Fire ("onShouldSendPushData", Sig.OnPushData, m, away.Select (r => (object) new PushPayloadDataPair (payload, r)).ToList ());
			}
			foreach (var r in m.recipientIds.Except (away))
				Fire ("onMessageDelivered", Sig.OnDelivered, new MessageInfo (m.messageId, r, Sig.Now ()));
		}

		void Fire (string name, string sig, params object [] args)
		{
			if (listener != null)
				JavaWorld.Call (listener, name, sig, args);
		}

		// ---- the backend's (host's) part ----

		public void setConnected (bool connected) => this.connected = connected;

		/// <summary>An offline recipient is sent push data instead of being delivered to.</summary>
		public void setOnline (string userId, bool online)
		{
			if (online)
				offline.Remove (userId);
			else
				offline.Add (userId);
		}

		/// <summary>A message from another user reaches this one; returns its id.</summary>
		public string receive (string senderId, string textBody, IDictionary headers)
		{
			var h = new Dictionary<string, string> ();
			if (headers != null)
				foreach (DictionaryEntry e in headers)
					h [(string) e.Key] = (string) e.Value;
			var m = new NativeMessage (Guid.NewGuid ().ToString (), senderId, new [] { localUserId }, h, textBody, Sig.Now ());
			Fire ("onIncomingMessage", Sig.OnIncoming, m);
			return m.messageId;
		}
	}
}
