// Stands in for the SDK's message value classes: messaging.WritableMessage, jni.NativeMessage, natives.MessageInfo,
// natives.MessageError, natives.PushPayloadDataPair, and the client's Message, MessageDeliveryInfo and MessageFailureInfo.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace GalvaliaSdk.Messaging {
	// A message the app writes: recipients, text body and headers.
	[JavaClass ("com/galvalia/android/rtc/messaging/WritableMessage")]
	public class WritableMessage {
		public readonly List<string> recipientIds;
		public readonly string textBody;
		public readonly Dictionary<string, string> headers = new Dictionary<string, string> ();

		public WritableMessage (IList recipientIds, string textBody, IDictionary headers)
		{
			this.recipientIds = recipientIds.Cast<string> ().ToList ();
			this.textBody = textBody;
			foreach (DictionaryEntry e in headers)
				this.headers [(string) e.Key] = (string) e.Value;
		}
	}

	// A message as the native messaging layer knows it.
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/NativeMessage")]
	public class NativeMessage {
		public readonly string messageId, senderId, textBody;
		public readonly string [] recipientIds;
		public readonly Dictionary<string, string> headers;
		public readonly long timestamp;

		public NativeMessage (string messageId, string senderId, string [] recipientIds, Dictionary<string, string> headers, string textBody, long timestamp)
		{
			this.messageId = messageId;
			this.senderId = senderId;
			this.recipientIds = recipientIds;
			this.headers = headers;
			this.textBody = textBody;
			this.timestamp = timestamp;
		}
	}

	// A message sent to, or delivered to, one recipient.
	[JavaClass ("com/galvalia/android/rtc/internal/natives/MessageInfo")]
	public class MessageInfo {
		public readonly string recipientId;
		public MessageInfo (string recipientId) { this.recipientId = recipientId; }
	}

	// Why a message could not be sent.
	[JavaClass ("com/galvalia/android/rtc/internal/natives/MessageError")]
	public class MessageError {
		public readonly string message;
		public MessageError (string message) { this.message = message; }
	}

	// The push payload for a recipient that is offline, and the push data to reach that recipient.
	[JavaClass ("com/galvalia/android/rtc/internal/natives/PushPayloadDataPair")]
	public class PushPayloadDataPair {
		public readonly sbyte [] payload;
		public readonly string pushData;
		public PushPayloadDataPair (sbyte [] payload, string pushData) { this.payload = payload; this.pushData = pushData; }
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/messaging/MessageImpl")]
	public class MessageImpl : Message {
		readonly NativeMessage m;
		public MessageImpl (NativeMessage m) { this.m = m; }
		public string getMessageId () => m.messageId;
		public string getSenderId () => m.senderId;
		public string getTextBody () => m.textBody;
		public List<object> getRecipientIds () => m.recipientIds.Cast<object> ().ToList ();
		public Dictionary<object, object> getHeaders () => m.headers.ToDictionary (e => (object) e.Key, e => (object) e.Value);
		public Android.Runtime.JavaSide.Date getTimestamp () => new Android.Runtime.JavaSide.Date (m.timestamp);
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/messaging/MessageDeliveryInfoImpl")]
	public class MessageDeliveryInfoImpl : MessageDeliveryInfo {
		public readonly MessageInfo info;
		public MessageDeliveryInfoImpl (MessageInfo info) { this.info = info; }
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/messaging/MessageFailureInfoImpl")]
	public class MessageFailureInfoImpl : MessageFailureInfo {
		public readonly MessageError error;
		public MessageFailureInfoImpl (MessageError error) { this.error = error; }
	}
}
