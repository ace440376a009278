// Stands in for the SDK's message value classes: messaging.WritableMessage, jni.NativeMessage, natives.MessageInfo,
// natives.MessageError, natives.PushPayloadDataPair, and the client's Message, MessageDeliveryInfo and MessageFailureInfo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace GalvaliaSdk.Messaging {
	/// <summary>A message the app writes: recipients, text body and headers.</summary>
	[JavaClass ("com/galvalia/android/rtc/messaging/WritableMessage")]
	public class WritableMessage {
		readonly List<string> recipients;
		readonly string textBody;
		readonly Dictionary<string, string> headers = new Dictionary<string, string> ();

		public WritableMessage (IList recipientIds, string textBody, IDictionary headers)
		{
			recipients = recipientIds == null ? new List<string> () : recipientIds.Cast<string> ().ToList ();
			this.textBody = textBody ?? "";
			if (headers != null)
				foreach (DictionaryEntry e in headers)
					this.headers [(string) e.Key] = (string) e.Value;
		}

		public List<object> getRecipientIds () => recipients.Cast<object> ().ToList ();
		public string getTextBody () => textBody;
		public Dictionary<object, object> getHeaders () => headers.ToDictionary (e => (object) e.Key, e => (object) e.Value);
	}

	/// <summary>A message as the native messaging layer knows it.</summary>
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
			this.recipientIds = recipientIds ?? new string [0];
			this.headers = headers ?? new Dictionary<string, string> ();
			this.textBody = textBody;
			this.timestamp = timestamp;
		}
	}

	/// <summary>A message sent to, or delivered to, one recipient.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/MessageInfo")]
	public class MessageInfo {
		public readonly string messageId, recipientId;
		public readonly long timestamp;
		public MessageInfo (string messageId, string recipientId, long timestamp) { this.messageId = messageId; this.recipientId = recipientId; this.timestamp = timestamp; }
	}

	/// <summary>Why a message could not be sent (to one recipient, or to none when recipientId is null).</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/MessageError")]
	public class MessageError {
		public const int NO_RECIPIENT = 1, NOT_CONNECTED = 2;
		public readonly string messageId, recipientId, message;
		public readonly int code;
		public MessageError (string messageId, string recipientId, int code, string message) { this.messageId = messageId; this.recipientId = recipientId; this.code = code; this.message = message; }
	}

	/// <summary>The push payload for a recipient that is not online, and the push data to reach that recipient.</summary>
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
		readonly MessageInfo info;
		public MessageDeliveryInfoImpl (MessageInfo info) { this.info = info; }
		public string getRecipientId () => info.recipientId;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/messaging/MessageFailureInfoImpl")]
	public class MessageFailureInfoImpl : MessageFailureInfo {
		readonly MessageError error;
		public MessageFailureInfoImpl (MessageError error) { this.error = error; }
		public int getErrorCode () => error.code;
	}
}
