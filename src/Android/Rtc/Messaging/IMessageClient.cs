using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/MessageClient", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageClientInvoker")]
	public interface IMessageClient : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClient']/method[@name='addMessageClientListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClientListener']]"
		[global::Android.Runtime.Register ("addMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V", "GetAddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void AddMessageClientListener (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClient']/method[@name='removeMessageClientListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClientListener']]"
		[global::Android.Runtime.Register ("removeMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V", "GetRemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void RemoveMessageClientListener (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClient']/method[@name='send' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.messaging.WritableMessage']]"
		[global::Android.Runtime.Register ("send", "(Lcom/galvalia/android/rtc/messaging/WritableMessage;)V", "GetSend_Lcom_galvalia_android_rtc_messaging_WritableMessage_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void Send (global::Com.Galvalia.Android.Rtc.Messaging.WritableMessage p0);

	}
}
