// Stands in for the SDK's messaging interfaces (messaging.MessageClient, Message, MessageDeliveryInfo, MessageFailureInfo,
// natives.MessagingEventListener) and the JNI names the messaging stand-in calls through.
using Android.Runtime;

namespace GalvaliaSdk.Messaging {
	[JavaClass ("com/galvalia/android/rtc/messaging/MessageClient")] public interface MessageClient {}
	[JavaClass ("com/galvalia/android/rtc/messaging/Message")] public interface Message {}
	[JavaClass ("com/galvalia/android/rtc/messaging/MessageDeliveryInfo")] public interface MessageDeliveryInfo {}
	[JavaClass ("com/galvalia/android/rtc/messaging/MessageFailureInfo")] public interface MessageFailureInfo {}
	[JavaClass ("com/galvalia/android/rtc/internal/natives/MessagingEventListener")] public interface MessagingEventListener {}

	static class Sig {
		const string NativeMessage = "Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;";
		const string Client = "Lcom/galvalia/android/rtc/messaging/MessageClient;";
		const string Message = "Lcom/galvalia/android/rtc/messaging/Message;";

		// MessagingEventListener
		public const string OnIncoming = "(" + NativeMessage + ")V";
		public const string OnSent = "(" + NativeMessage + "Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V";
		public const string OnDelivered = "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V";
		public const string OnFailed = "(" + NativeMessage + "Lcom/galvalia/android/rtc/internal/natives/MessageError;)V";
		public const string OnPushData = "(" + NativeMessage + "Ljava/util/List;)V";

		// MessageClientListener
		public const string ClientOnIncoming = "(" + Client + Message + ")V";
		public const string ClientOnSent = "(" + Client + Message + "Ljava/lang/String;)V";
		public const string ClientOnDelivered = "(" + Client + "Lcom/galvalia/android/rtc/messaging/MessageDeliveryInfo;)V";
		public const string ClientOnFailed = "(" + Client + Message + "Lcom/galvalia/android/rtc/messaging/MessageFailureInfo;)V";
		public const string ClientOnPushData = "(" + Client + Message + "Ljava/util/List;)V";
	}
}
