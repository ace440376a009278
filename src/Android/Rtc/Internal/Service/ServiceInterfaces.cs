/*
 * Declares managed interfaces that stand for Java service interfaces, so .NET code can call Java
 * implementations through JNI, with the invoker type named in each type-level Register attribute
 * doing the calling. Every interface extends IJavaObject and IDisposable. Every member pairs a
 * Java method name with a JNI descriptor and a connector handler string, and the binding resolves
 * that handler in the named assembly. IServiceProvider ties the rest together: its getters hand
 * out the crypto, dispatcher, HTTP, persistence and pub/sub services declared above it. Types from
 * the natives package, such as HttpRequest, IDispatchable and IPubSubscriber, are passed in or
 * returned but are not declared here.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Internal.Service.Crypto;
using Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher;
using Com.Galvalia.Android.Rtc.Internal.Service.Http;
using Com.Galvalia.Android.Rtc.Internal.Service.Persistence;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http;
using Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider;
using Com.Galvalia.Android.Rtc.Messaging;
using Java.Lang;
using Java.Util;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Crypto
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.crypto']/interface[@name='CryptoService']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/crypto/CryptoService", "", "Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoServiceInvoker")]
	public interface ICryptoService : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.crypto']/interface[@name='CryptoService']/method[@name='decrypt' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("decrypt", "(I[BLjava/lang/String;)Ljava/lang/String;", "GetDecrypt_IarrayBLjava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		string Decrypt (int p0, byte[] p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.crypto']/interface[@name='CryptoService']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("encrypt", "(I[BLjava/lang/String;)Ljava/lang/String;", "GetEncrypt_IarrayBLjava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		string Encrypt (int p0, byte[] p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.crypto']/interface[@name='CryptoService']/method[@name='sign' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sign", "(I[BLjava/lang/String;)Ljava/lang/String;", "GetSign_IarrayBLjava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		string Sign (int p0, byte[] p1, string p2);

	}
}

namespace Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.dispatcher']/interface[@name='Dispatcher']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher", "", "Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcherInvoker")]
	public interface IDispatcher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.dispatcher']/interface[@name='Dispatcher']/method[@name='dispatchOnMainThread' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.Dispatchable']]"
		[global::Android.Runtime.Register ("dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V", "GetDispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcherInvoker, Naxam.GalvaliaVoice.Droid")]
		void DispatchOnMainThread (Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0);

	}
}

namespace Com.Galvalia.Android.Rtc.Internal.Service.Http
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='HttpService']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/http/HttpService", "", "Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker")]
	public interface IHttpService : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='HttpService']/method[@name='cancelAllRequests' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelAllRequests", "()V", "GetCancelAllRequestsHandler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		void CancelAllRequests ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='HttpService']/method[@name='createHttpRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;", "GetCreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest CreateHttpRequest (string p0, int p1, string p2, IDictionary<string, string> p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='HttpService']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.HttpRequest'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.HttpRequestCallback']]"
		[global::Android.Runtime.Register ("sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V", "GetSendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		void SendRequest (Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p0, Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='HttpService']/method[@name='setObserver' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.service.http.GalvaliaHttpServiceObserver']]"
		[global::Android.Runtime.Register ("setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V", "GetSetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetObserver (IGalvaliaHttpServiceObserver p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='GalvaliaHttpServiceObserver']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver", "", "Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserverInvoker")]
	public interface IGalvaliaHttpServiceObserver : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='GalvaliaHttpServiceObserver']/method[@name='onHttpRequestSent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("onHttpRequestSent", "(Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserverInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnHttpRequestSent (string p0, string p1, byte[] p2);

	}
}

namespace Com.Galvalia.Android.Rtc.Internal.Service.Persistence
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/interface[@name='PersistenceService']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/persistence/PersistenceService", "", "Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker")]
	public interface IPersistenceService : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Bound to getAllKeys, whose descriptor returns a raw java/util/List. JNI descriptors
		/// carry no generic arguments, so nothing in the descriptor says the elements are strings;
		/// the string element type comes only from this managed declaration. Changing it to another
		/// element type would still match the same Java method, while the list contents stay
		/// whatever Java supplies. The property is read-only because only a getter is mapped.
		/// Within this interface, SetValue and Clear are the only members that write.
		/// </summary>
		IList<string> AllKeys {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/interface[@name='PersistenceService']/method[@name='getAllKeys' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllKeys", "()Ljava/util/List;", "GetGetAllKeysHandler:Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/interface[@name='PersistenceService']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/interface[@name='PersistenceService']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		string GetValue (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.persistence']/interface[@name='PersistenceService']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetValue (string p0, string p1);

	}
}

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='CallbackHandlerFactory']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/CallbackHandlerFactory", "", "Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactoryInvoker")]
	public interface ICallbackHandlerFactory : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='CallbackHandlerFactory']/method[@name='createCallback' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.PubSubscriber']]"
		[global::Android.Runtime.Register ("createCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V", "GetCreateCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactoryInvoker, Naxam.GalvaliaVoice.Droid")]
		void CreateCallback (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubSubClient", "", "Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker")]
	public interface IPubSubClient : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Host is the one property in this file with both accessors, and each accessor carries its
		/// own Register attribute. Reading calls getHost with descriptor ()Ljava/lang/String;, and
		/// assigning calls setHost with (Ljava/lang/String;)V. The two connector handler names
		/// differ too, so removing or editing one attribute breaks only that direction. Because the
		/// mapping lives on the accessors, the C# property name can change without changing which
		/// Java methods are called.
		/// </summary>
		string Host {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='getHost' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='setHost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setHost", "(Ljava/lang/String;)V", "GetSetHost_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='beginBroadcastHistoryGet' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.PubSubHistoryConsumer'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("beginBroadcastHistoryGet", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;D)V", "GetBeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_DHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void BeginBroadcastHistoryGet (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='getHistory' and count(parameter)=5 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.PubSubHistoryConsumer'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("getHistory", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;ILjava/lang/String;Ljava/lang/String;Z)V", "GetGetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_ZHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void GetHistory (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0, int p1, string p2, string p3, bool p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='publish' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.galvalia.android.rtc.internal.natives.PubPublisher']]"
		[global::Android.Runtime.Register ("publish", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/internal/natives/PubPublisher;)V", "GetPublish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void Publish (string p0, string p1, string p2, string p3, Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='setUseSsl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUseSsl", "(Z)V", "GetSetUseSsl_ZHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetUseSsl (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='startPubSubClient' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startPubSubClient", "()V", "GetStartPubSubClientHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void StartPubSubClient ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='startSubscribe' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.PubSubscriber'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;D)V", "GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_DHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void StartSubscribe (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='startSubscribe' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.PubSubscriber'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/lang/String;)V", "GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void StartSubscribe (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='stopAllHistoryGet' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopAllHistoryGet", "()V", "GetStopAllHistoryGetHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void StopAllHistoryGet ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='stopPubSubClient' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopPubSubClient", "()V", "GetStopPubSubClientHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void StopPubSubClient ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='stopSubscribe' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.PubSubscriber']]"
		[global::Android.Runtime.Register ("stopSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V", "GetStopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void StopSubscribe (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']/method[@name='stopSubscribersAndHistory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopSubscribersAndHistory", "()V", "GetStopSubscribersAndHistoryHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void StopSubscribersAndHistory ();

	}
}

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/interface[@name='HttpRequester']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester", "", "Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterInvoker")]
	public interface IHttpRequester : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/interface[@name='HttpRequester']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGet_Ljava_lang_String_IHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterInvoker, Naxam.GalvaliaVoice.Droid")]
		string Get (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/interface[@name='HttpRequester']/method[@name='postJson' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvalia.gson.JsonObject'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("postJson", "(Ljava/lang/String;Lcom/galvalia/gson/JsonObject;I)Ljava/lang/String;", "GetPostJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_IHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterInvoker, Naxam.GalvaliaVoice.Droid")]
		string PostJson (string p0, Com.Galvalia.Gson.JsonObject p1, int p2);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/interface[@name='HttpRequesterFactory']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/http/HttpRequesterFactory", "", "Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactoryInvoker")]
	public interface IHttpRequesterFactory : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub.http']/interface[@name='HttpRequesterFactory']/method[@name='createHttpRequester' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createHttpRequester", "()Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;", "GetCreateHttpRequesterHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactoryInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester CreateHttpRequester ();

	}
}

namespace Com.Galvalia.Android.Rtc.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='Message']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/Message", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker")]
	public interface IMessage : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Mapped to getHeaders, whose descriptor returns a raw java/util/Map. Generic arguments do
		/// not appear in JNI descriptors, so the string-to-string shape of this IDictionary rests
		/// on the managed declaration alone. The same raw Map is the last parameter of
		/// IHttpService.CreateHttpRequest, where it is also surfaced as IDictionary&lt;string,
		/// string&gt;. Both declarations should be changed together if the Java side ever uses
		/// other key or value types.
		/// </summary>
		IDictionary<string, string> Headers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='Message']/method[@name='getHeaders' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Read-only, like every member of IMessage: each property maps a getter and none maps a
		/// setter, so nothing in this interface lets managed code change a message. The descriptor
		/// returns java/lang/String, which the binding surfaces as a .NET string.
		/// </summary>
		string MessageId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='Message']/method[@name='getMessageId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Unlike SenderId, which is a single string, recipients come back as a list, so one
		/// message can carry several recipient ids. The descriptor returns a raw java/util/List. As
		/// with IPersistenceService.AllKeys, the string element type is fixed only by this
		/// declaration.
		/// </summary>
		IList<string> RecipientIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='Message']/method[@name='getRecipientIds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecipientIds", "()Ljava/util/List;", "GetGetRecipientIdsHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Bound to getSenderId with descriptor ()Ljava/lang/String;. Its connector handler,
		/// GetGetSenderIdHandler, is looked up by that string on IMessageInvoker in the named
		/// assembly. Renaming the property alone therefore leaves the binding intact, but renaming
		/// the handler string without a matching invoker method does not.
		/// </summary>
		string SenderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='Message']/method[@name='getSenderId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSenderId", "()Ljava/lang/String;", "GetGetSenderIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Maps getTextBody and returns java/lang/String as a .NET string. IMessage exposes its
		/// body only as text. It has no byte-array accessor, in contrast to OnHttpRequestSent and
		/// SetPushData elsewhere in this document, which take byte arrays.
		/// </summary>
		string TextBody {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='Message']/method[@name='getTextBody' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTextBody", "()Ljava/lang/String;", "GetGetTextBodyHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Date resolves to Java.Util.Date through the using Java.Util directive, not to a .NET
		/// date type. Callers receive a Java object and must convert it themselves, for example
		/// from its millisecond value, if they need a DateTime. The descriptor ()Ljava/util/Date;
		/// must stay in step with that import. Pointing the import at another namespace that
		/// declares a Date would change the managed type while the Java side still returns
		/// java.util.Date.
		/// </summary>
		Date Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='Message']/method[@name='getTimestamp' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

	}
}

namespace Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/interface[@name='ServiceProvider']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/serviceprovider/ServiceProvider", "", "Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker")]
	public interface IServiceProvider : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Hands out the crypto service declared at the top of this file. Encrypt, Decrypt and Sign
		/// all share the descriptor shape (I[BLjava/lang/String;)Ljava/lang/String;: each takes an
		/// int, a byte array and a string and returns a string, so results come back as text rather
		/// than bytes. System also declares an interface named IServiceProvider. Code that imports
		/// both System and this namespace must therefore qualify the name to avoid an ambiguous
		/// reference.
		/// </summary>
		ICryptoService CryptoService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/interface[@name='ServiceProvider']/method[@name='getCryptoService' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;", "GetGetCryptoServiceHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Maps getDispatcher. The descriptor names
		/// com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher, bound here as IDispatcher.
		/// The name is unqualified because the Dispatcher namespace is imported in this file.
		/// </summary>
		IDispatcher Dispatcher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/interface[@name='ServiceProvider']/method[@name='getDispatcher' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;", "GetGetDispatcherHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Hands out the HTTP service. CreateHttpRequest builds a natives HttpRequest from a
		/// string, an int, a string and a header map. SendRequest takes such a request together
		/// with an IHttpRequestCallback. SetObserver registers an IGalvaliaHttpServiceObserver,
		/// whose OnHttpRequestSent receives two strings and a byte array. CancelAllRequests takes
		/// no arguments. HttpRequest and IHttpRequestCallback are written fully qualified because
		/// the natives namespace is not imported in this file.
		/// </summary>
		IHttpService HttpService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/interface[@name='ServiceProvider']/method[@name='getHttpService' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;", "GetGetHttpServiceHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Hands out the persistence service, whose stored data is all strings. GetValue and
		/// SetValue each take two strings, GetValue returns one, and AllKeys lists keys as strings.
		/// No signature carries a type tag, so any non-string data has to be turned into text by
		/// the caller before SetValue. Clear takes no arguments, so it cannot be limited to a
		/// subset of keys through this interface.
		/// </summary>
		IPersistenceService PersistenceService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/interface[@name='ServiceProvider']/method[@name='getPersistenceService' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;", "GetGetPersistenceServiceHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Hands out the pub/sub client. Its two StartSubscribe overloads differ only in the second
		/// parameter, a double in one and a string in the other. Each has its own descriptor,
		/// ending D)V or Ljava/lang/String;)V, and its own handler name. JNI picks the Java
		/// overload by that descriptor, so copying one attribute onto the other overload would call
		/// a Java method whose parameters no longer match the managed ones.
		/// BeginBroadcastHistoryGet also takes a double, while GetHistory takes an int, two strings
		/// and a bool.
		/// </summary>
		IPubSubClient PubSubClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/interface[@name='ServiceProvider']/method[@name='getPubSubClient' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;", "GetGetPubSubClientHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

	}
}
