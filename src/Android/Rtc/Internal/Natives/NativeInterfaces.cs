/*
 * Declares the .NET side of a set of Java interfaces, so C# code can call Java objects that
 * implement them and can implement them itself to receive Java callbacks. Every interface extends
 * IJavaObject and IDisposable, and every member carries a Register attribute. That attribute pairs
 * a Java method name with its JNI descriptor and a connector string, and the connector names a
 * handler on the matching Invoker class in the binding assembly. The types link up through shared
 * parameter types: SetListener on ICallClient takes an ICallClientListener, whose OnIncomingCall
 * receives a Session, and the same Session type is passed to each ISessionEventListener callback.
 * Parameter names p0, p1 and so on carry no meaning, so the Java descriptor is the only record of
 * argument order and type.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Natives {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/MessagingEventListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker")]
	public interface IMessagingEventListener : global::Android.Runtime.IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onIncomingMessage' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage']]"
		[global::Android.Runtime.Register ("onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V", "GetOnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnIncomingMessage (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageDelivered' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessageInfo']]"
		[global::Android.Runtime.Register ("onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnMessageDelivered (global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageFailed' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.MessageError']]"
		[global::Android.Runtime.Register ("onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V", "GetOnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnMessageFailed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageSent' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.MessageInfo']]"
		[global::Android.Runtime.Register ("onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnMessageSent (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onShouldSendPushData' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='java.util.List&lt;com.galvalia.android.rtc.internal.natives.PushPayloadDataPair&gt;']]"
		[global::Android.Runtime.Register ("onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V", "GetOnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnShouldSendPushData (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Natives.PushPayloadDataPair> p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubPublisher']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubPublisher", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisherInvoker")]
	public interface IPubPublisher : global::Android.Runtime.IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubPublisher']/method[@name='onPublishFailed' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPublishFailed", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnPublishFailed_ILjava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisherInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnPublishFailed (int p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubPublisher']/method[@name='onPublishSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPublishSuccess", "(Ljava/lang/String;)V", "GetOnPublishSuccess_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisherInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnPublishSuccess (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubHistoryConsumer']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker")]
	public interface IPubSubHistoryConsumer : global::Android.Runtime.IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubHistoryConsumer']/method[@name='endHistoryGet' and count(parameter)=4 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("endHistoryGet", "([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetEndHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, Naxam.GalvaliaVoice.Droid")]
		void EndHistoryGet (string[] p0, string[] p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubHistoryConsumer']/method[@name='endHistoryGetWithoutTimestamps' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("endHistoryGetWithoutTimestamps", "([Ljava/lang/String;)V", "GetEndHistoryGetWithoutTimestamps_arrayLjava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, Naxam.GalvaliaVoice.Droid")]
		void EndHistoryGetWithoutTimestamps (string[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubHistoryConsumer']/method[@name='failedHistoryGet' and count(parameter)=0]"
		[global::Android.Runtime.Register ("failedHistoryGet", "()V", "GetFailedHistoryGetHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, Naxam.GalvaliaVoice.Droid")]
		void FailedHistoryGet ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubHistoryConsumer']/method[@name='getChannel' and count(parameter)=0]"
		string Channel {
			// The Java getter getChannel is bound to the C# property Channel, so this attribute
			// goes on the get accessor and not on the property. The descriptor
			// "()Ljava/lang/String;" means no arguments and a java.lang.String result, which
			// arrives here as a .NET string. A null from Java comes through as null, so callers
			// should not assume a value. The connector "GetGetChannelHandler" is resolved by name
			// on IPubSubHistoryConsumerInvoker in the Naxam.GalvaliaVoice.Droid assembly. If the
			// method name, descriptor or connector text changes without the invoker changing to
			// match, the binding fails at runtime, not at compile time.
			[global::Android.Runtime.Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubHistoryConsumer']/method[@name='getSubscribeKey' and count(parameter)=0]"
		string SubscribeKey {
			// This getter has the same Java name, descriptor and handler method name as
			// SubscribeKey on IPubSubscriber further down, but the connector's type part points at
			// IPubSubHistoryConsumerInvoker instead. That type part is what keeps the two bindings
			// apart, so copying one line over the other would route calls to the wrong invoker. As
			// with Channel, only a getter is declared, so C# code cannot set this value through
			// the interface.
			[global::Android.Runtime.Register ("getSubscribeKey", "()Ljava/lang/String;", "GetGetSubscribeKeyHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubscriber']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubSubscriber", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker")]
	public interface IPubSubscriber : global::Android.Runtime.IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubscriber']/method[@name='handleData' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("handleData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetHandleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, Naxam.GalvaliaVoice.Droid")]
		void HandleData (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubscriber']/method[@name='handleFailure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("handleFailure", "(Ljava/lang/String;)V", "GetHandleFailure_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, Naxam.GalvaliaVoice.Droid")]
		void HandleFailure (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubscriber']/method[@name='getChannels' and count(parameter)=0]"
		global::System.Collections.Generic.IList<string> Channels {
			// The descriptor "()Ljava/util/List;" records only java.util.List and no element type,
			// because JNI signatures drop generic arguments. The string element type comes from
			// this C# declaration alone and is not checked against the Java signature. If the Java
			// side changes what the list holds, nothing here will show it until the elements are
			// read. The result is an IList<string>, so callers index and count it like any .NET
			// list.
			[global::Android.Runtime.Register ("getChannels", "()Ljava/util/List;", "GetGetChannelsHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubscriber']/method[@name='getPublishKey' and count(parameter)=0]"
		string PublishKey {
			// PublishKey and SubscribeKey on this interface share the descriptor
			// "()Ljava/lang/String;" and differ only in their Java names and handler method names.
			// Swapping either the Java name or the connector between the two would still compile
			// and still match the descriptor, but each property would then return the other key.
			[global::Android.Runtime.Register ("getPublishKey", "()Ljava/lang/String;", "GetGetPublishKeyHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubscriber']/method[@name='getSubscribeKey' and count(parameter)=0]"
		string SubscribeKey {
			// The handler name GetGetSubscribeKeyHandler is also used by IPubSubHistoryConsumer.
			// This one resolves separately because its connector names IPubSubscriberInvoker. Any
			// rename has to change the name in both the connector text here and the handler on
			// this invoker.
			[global::Android.Runtime.Register ("getSubscribeKey", "()Ljava/lang/String;", "GetGetSubscribeKeyHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/SessionEventListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker")]
	public interface ISessionEventListener : global::Android.Runtime.IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onConnectionInfo' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.ConnectionInfo']]"
		[global::Android.Runtime.Register ("onConnectionInfo", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Lcom/galvalia/android/rtc/internal/natives/ConnectionInfo;)V", "GetOnConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnConnectionInfo (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onEstablished' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session']]"
		[global::Android.Runtime.Register ("onEstablished", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnEstablished (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onProgressing' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session']]"
		[global::Android.Runtime.Register ("onProgressing", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnProgressing (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onPushData' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session'] and parameter[2][@type='java.util.List&lt;com.galvalia.android.rtc.internal.natives.IPushPair&gt;']]"
		[global::Android.Runtime.Register ("onPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Ljava/util/List;)V", "GetOnPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnPushData (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPushPair> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onSignalStrength' and count(parameter)=5 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("onSignalStrength", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;IIII)V", "GetOnSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIIIHandler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnSignalStrength (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, int p1, int p2, int p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onTerminated' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session']]"
		[global::Android.Runtime.Register ("onTerminated", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnTerminated (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onTransferCompleted' and count(parameter)=4 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session'] and parameter[2][@type='boolean'] and parameter[3][@type='com.galvalia.android.rtc.GalvaliaError'] and parameter[4][@type='com.galvalia.android.rtc.internal.natives.AccessNumber']]"
		[global::Android.Runtime.Register ("onTransferCompleted", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;ZLcom/galvalia/android/rtc/GalvaliaError;Lcom/galvalia/android/rtc/internal/natives/AccessNumber;)V", "GetOnTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnTransferCompleted (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, bool p1, global::Com.Galvalia.Android.Rtc.IGalvaliaError p2, global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onTransferring' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session']]"
		[global::Android.Runtime.Register ("onTransferring", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnTransferring (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onVideoTrackAdded' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("onVideoTrackAdded", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Ljava/lang/Object;)V", "GetOnVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnVideoTrackAdded (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onVideoTrackPaused' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session']]"
		[global::Android.Runtime.Register ("onVideoTrackPaused", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnVideoTrackPaused (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='SessionEventListener']/method[@name='onVideoTrackResumed' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session']]"
		[global::Android.Runtime.Register ("onVideoTrackResumed", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnVideoTrackResumed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/UserAgentEventListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker")]
	public interface IUserAgentEventListener : global::Android.Runtime.IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='log' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("log", "(ILjava/lang/String;Ljava/lang/String;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void Log (int p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onAudioFeaturesChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("onAudioFeaturesChanged", "(IIZ)V", "GetOnAudioFeaturesChanged_IIZHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnAudioFeaturesChanged (int p0, int p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onConfigChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onConfigChanged", "(Ljava/lang/String;)V", "GetOnConfigChanged_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnConfigChanged (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onDestinationCapabilities' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("onDestinationCapabilities", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "GetOnDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnDestinationCapabilities (string p0, string p1, global::System.Collections.Generic.IList<string> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onDestinationCapabilitiesFailed' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galvalia.android.rtc.GalvaliaError']]"
		[global::Android.Runtime.Register ("onDestinationCapabilitiesFailed", "(Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/GalvaliaError;)V", "GetOnDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnDestinationCapabilitiesFailed (string p0, string p1, global::Com.Galvalia.Android.Rtc.IGalvaliaError p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onNewPushProfileRequired' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onNewPushProfileRequired", "(Ljava/lang/String;)V", "GetOnNewPushProfileRequired_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnNewPushProfileRequired (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onNotification' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onNotification", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotification_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnNotification (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onRegisterInstance' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.UserAgent'] and parameter[2][@type='com.galvalia.android.rtc.ClientRegistration']]"
		[global::Android.Runtime.Register ("onRegisterInstance", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Lcom/galvalia/android/rtc/ClientRegistration;)V", "GetOnRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnRegisterInstance (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0, global::Com.Galvalia.Android.Rtc.IClientRegistration p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onStartFailed' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.UserAgent'] and parameter[2][@type='com.galvalia.android.rtc.GalvaliaError']]"
		[global::Android.Runtime.Register ("onStartFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Lcom/galvalia/android/rtc/GalvaliaError;)V", "GetOnStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnStartFailed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0, global::Com.Galvalia.Android.Rtc.IGalvaliaError p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='UserAgentEventListener']/method[@name='onStarted' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.UserAgent']]"
		[global::Android.Runtime.Register ("onStarted", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V", "GetOnStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnStarted (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0);

	}
}

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='CallClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/CallClient", "", "Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker")]
	public interface ICallClient : global::Android.Runtime.IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='CallClient']/method[@name='createIncomingCall' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createIncomingCall", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/galvalia/android/rtc/internal/natives/jni/Session;", "GetCreateIncomingCall_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session CreateIncomingCall (string p0, string p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='CallClient']/method[@name='createOutgoingCall' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String[]'] and parameter[5][@type='java.lang.String[]'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("createOutgoingCall", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;I)Lcom/galvalia/android/rtc/internal/natives/jni/Session;", "GetCreateOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_IHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session CreateOutgoingCall (string p0, string p1, string p2, string[] p3, string[] p4, int p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='CallClient']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.CallClientListener']]"
		[global::Android.Runtime.Register ("setListener", "(Lcom/galvalia/android/rtc/internal/natives/jni/CallClientListener;)V", "GetSetListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetListener (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='CallClientListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/CallClientListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListenerInvoker")]
	public interface ICallClientListener : global::Android.Runtime.IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='CallClientListener']/method[@name='onIncomingCall' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.Session']]"
		[global::Android.Runtime.Register ("onIncomingCall", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnIncomingCall (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

	}
}
