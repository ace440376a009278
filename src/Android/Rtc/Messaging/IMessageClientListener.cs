using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClientListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/MessageClientListener", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker")]
	public interface IMessageClientListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClientListener']/method[@name='onIncomingMessage' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClient'] and parameter[2][@type='com.galvalia.android.rtc.messaging.Message']]"
		[global::Android.Runtime.Register ("onIncomingMessage", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;)V", "GetOnIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnIncomingMessage (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClientListener']/method[@name='onMessageDelivered' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClient'] and parameter[2][@type='com.galvalia.android.rtc.messaging.MessageDeliveryInfo']]"
		[global::Android.Runtime.Register ("onMessageDelivered", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/MessageDeliveryInfo;)V", "GetOnMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnMessageDelivered (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClientListener']/method[@name='onMessageFailed' and count(parameter)=3 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClient'] and parameter[2][@type='com.galvalia.android.rtc.messaging.Message'] and parameter[3][@type='com.galvalia.android.rtc.messaging.MessageFailureInfo']]"
		[global::Android.Runtime.Register ("onMessageFailed", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Lcom/galvalia/android/rtc/messaging/MessageFailureInfo;)V", "GetOnMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnMessageFailed (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, global::Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfo p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClientListener']/method[@name='onMessageSent' and count(parameter)=3 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClient'] and parameter[2][@type='com.galvalia.android.rtc.messaging.Message'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onMessageSent", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Ljava/lang/String;)V", "GetOnMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnMessageSent (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClientListener']/method[@name='onShouldSendPushData' and count(parameter)=3 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClient'] and parameter[2][@type='com.galvalia.android.rtc.messaging.Message'] and parameter[3][@type='java.util.List&lt;com.galvalia.android.rtc.PushPair&gt;']]"
		[global::Android.Runtime.Register ("onShouldSendPushData", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Ljava/util/List;)V", "GetOnShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnShouldSendPushData (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p2);

	}
}
