/*
 * Exposes a Java service-provider object to C# through JNI. C# code can build it from five service
 * objects, read back its crypto, dispatcher, HTTP, native, persistence and pub/sub members, or
 * dispose it. Each property and Dispose resolves its Java method ID on first use into a static
 * field, then calls into Java on the instance's Handle. The static n_ callbacks run the other way:
 * Java invokes them on a C# subclass through the connector methods named in each Register
 * attribute, and they forward to the C# member. Each property and Dispose compares GetType() with
 * ThresholdType to choose a virtual or a non-virtual Java call.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider {
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/serviceprovider/DefaultServiceProvider", DoNotGenerateAcw=true)]
	public class DefaultServiceProvider : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider {

		/// <summary>
		/// Holds the JNI class reference after the first lookup; class_ref passes it by ref, so
		/// FindClass searches only while it is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/serviceprovider/DefaultServiceProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and C# type this binding maps
		/// directly. The members below compare GetType() with ThresholdType to tell an instance of
		/// exactly this class from a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultServiceProvider); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected DefaultServiceProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the JNI method ID of the five-argument Java constructor. It stays zero until
		/// exactly this class is first constructed from C#.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/constructor[@name='DefaultServiceProvider' and count(parameter)=5 and parameter[1][@type='com.galvalia.android.rtc.internal.service.dispatcher.Dispatcher'] and parameter[2][@type='com.galvalia.android.rtc.internal.service.http.HttpService'] and parameter[3][@type='com.galvalia.android.rtc.internal.service.pubnub.PubSubClient'] and parameter[4][@type='com.galvalia.android.rtc.internal.service.crypto.CryptoService'] and parameter[5][@type='com.galvalia.android.rtc.internal.service.persistence.PersistenceService']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/service/http/HttpService;Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;)V", "")]
		public unsafe DefaultServiceProvider (global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher p0, global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService p1, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient p2, global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService p3, global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is non-zero here only when a Java peer
			// is already attached; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Packs the arguments on the stack in the order of the JNI signature: dispatcher,
			// HTTP, pub/sub, crypto, persistence. Swapping two entries would pass Java objects to
			// the wrong constructor parameters.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// For a C# subclass, the Java object must be of the Java class registered for that
			// subclass. So the instance is created from GetType() rather than from class_ref,
			// using the same constructor signature.
			if (GetType () != typeof (DefaultServiceProvider)) {
				// StartCreateInstance allocates the Java object and returns a local reference,
				// which TransferLocalRef hands to this wrapper. FinishCreateInstance then runs the
				// Java constructor on that handle, so the wrapper already owns its handle while
				// Java construction runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/service/http/HttpService;Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/service/http/HttpService;Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;)V", __args);
				// Returns early so the direct-construction path below does not create a second
				// Java object.
				return;
			}

			// Direct construction of exactly this class. The constructor ID is resolved once under
			// the JNI name <init>, then the object is allocated and constructed as in the subclass
			// path.
			if (id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_ == IntPtr.Zero)
				id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/service/http/HttpService;Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Passes class_ref and the cached ID rather than a signature string, so the
			// constructor is not looked up again.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_, __args);
		}

		/// <summary>
		/// Callback delegate for getCryptoService; it is built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getCryptoService;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on CryptoService. It wraps n_GetCryptoService
		/// through JNINativeWrapper so a Java call to getCryptoService on a C# subclass reaches the
		/// C# property.
		/// </summary>
		static Delegate GetGetCryptoServiceHandler ()
		{
			if (cb_getCryptoService == null)
				cb_getCryptoService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptoService);
			return cb_getCryptoService;
		}

		/// <summary>
		/// Runs when Java calls getCryptoService on an object whose C# type overrides it. It looks
		/// up the existing C# wrapper for native__this without taking ownership of that reference,
		/// reads CryptoService, and returns the result to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCryptoService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CryptoService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCryptoService on this class, resolved on the first read and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_getCryptoService;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService CryptoService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getCryptoService' and count(parameter)=0]"
			[Register ("getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;", "GetGetCryptoServiceHandler")]
			get {
				if (id_getCryptoService == IntPtr.Zero)
					id_getCryptoService = JNIEnv.GetMethodID (class_ref, "getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;");
				// On exactly this class, a virtual Java call is made. On a subclass, a virtual
				// call could dispatch to the Java override, which calls n_GetCryptoService and so
				// the C# override again. Calling non-virtually on ThresholdClass reaches this
				// class's own Java getter instead. The non-virtual branch looks up its method ID
				// on every call. In both branches, GetObject takes over the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (JNIEnv.CallObjectMethod  (Handle, id_getCryptoService), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getDispatcher, built on first request in the same way as
		/// cb_getCryptoService.
		/// </summary>
		static Delegate cb_getDispatcher;
#pragma warning disable 0169
		static Delegate GetGetDispatcherHandler ()
		{
			if (cb_getDispatcher == null)
				cb_getDispatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDispatcher);
			return cb_getDispatcher;
		}

		/// <summary>
		/// Java-to-C# entry for getDispatcher on a subclass instance. It forwards to the Dispatcher
		/// property and hands Java a fresh local reference.
		/// </summary>
		static IntPtr n_GetDispatcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dispatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getDispatcher, filled on the first read of Dispatcher.
		/// </summary>
		static IntPtr id_getDispatcher;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher Dispatcher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getDispatcher' and count(parameter)=0]"
			[Register ("getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;", "GetGetDispatcherHandler")]
			get {
				if (id_getDispatcher == IntPtr.Zero)
					id_getDispatcher = JNIEnv.GetMethodID (class_ref, "getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;");
				// Same virtual versus non-virtual choice as in CryptoService; the returned
				// reference is wrapped as IDispatcher.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher> (JNIEnv.CallObjectMethod  (Handle, id_getDispatcher), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getHttpService, created at most once by
		/// GetGetHttpServiceHandler.
		/// </summary>
		static Delegate cb_getHttpService;
#pragma warning disable 0169
		static Delegate GetGetHttpServiceHandler ()
		{
			if (cb_getHttpService == null)
				cb_getHttpService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpService);
			return cb_getHttpService;
		}

		/// <summary>
		/// Forwards a Java getHttpService call on a C# subclass to the HttpService property.
		/// </summary>
		static IntPtr n_GetHttpService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HttpService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getHttpService, resolved against class_ref on the first read.
		/// </summary>
		static IntPtr id_getHttpService;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService HttpService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getHttpService' and count(parameter)=0]"
			[Register ("getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;", "GetGetHttpServiceHandler")]
			get {
				if (id_getHttpService == IntPtr.Zero)
					id_getHttpService = JNIEnv.GetMethodID (class_ref, "getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;");
				// A non-virtual call on a subclass keeps a C# override from re-entering itself
				// through Java; the result is wrapped as IHttpService.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (JNIEnv.CallObjectMethod  (Handle, id_getHttpService), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getNativeServiceProvider.
		/// </summary>
		static Delegate cb_getNativeServiceProvider;
#pragma warning disable 0169
		static Delegate GetGetNativeServiceProviderHandler ()
		{
			if (cb_getNativeServiceProvider == null)
				cb_getNativeServiceProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNativeServiceProvider);
			return cb_getNativeServiceProvider;
		}

		/// <summary>
		/// Forwards a Java getNativeServiceProvider call on a C# subclass to the
		/// NativeServiceProvider property.
		/// </summary>
		static IntPtr n_GetNativeServiceProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NativeServiceProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getNativeServiceProvider. This getter has no matching constructor
		/// parameter, unlike the other five service getters.
		/// </summary>
		static IntPtr id_getNativeServiceProvider;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl NativeServiceProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getNativeServiceProvider' and count(parameter)=0]"
			[Register ("getNativeServiceProvider", "()Lcom/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl;", "GetGetNativeServiceProviderHandler")]
			get {
				if (id_getNativeServiceProvider == IntPtr.Zero)
					id_getNativeServiceProvider = JNIEnv.GetMethodID (class_ref, "getNativeServiceProvider", "()Lcom/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl;");
				// Same dispatch rule as the other getters; the result is wrapped as
				// NativeServiceProviderImpl rather than as an interface type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl> (JNIEnv.CallObjectMethod  (Handle, id_getNativeServiceProvider), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeServiceProvider", "()Lcom/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getPersistenceService.
		/// </summary>
		static Delegate cb_getPersistenceService;
#pragma warning disable 0169
		static Delegate GetGetPersistenceServiceHandler ()
		{
			if (cb_getPersistenceService == null)
				cb_getPersistenceService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPersistenceService);
			return cb_getPersistenceService;
		}

		/// <summary>
		/// Forwards a Java getPersistenceService call on a C# subclass to the PersistenceService
		/// property.
		/// </summary>
		static IntPtr n_GetPersistenceService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PersistenceService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPersistenceService, filled on the first read.
		/// </summary>
		static IntPtr id_getPersistenceService;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService PersistenceService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getPersistenceService' and count(parameter)=0]"
			[Register ("getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;", "GetGetPersistenceServiceHandler")]
			get {
				if (id_getPersistenceService == IntPtr.Zero)
					id_getPersistenceService = JNIEnv.GetMethodID (class_ref, "getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;");
				// Virtual call on exactly this class, non-virtual on ThresholdClass for
				// subclasses; the result is wrapped as IPersistenceService.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (JNIEnv.CallObjectMethod  (Handle, id_getPersistenceService), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getPubSubClient.
		/// </summary>
		static Delegate cb_getPubSubClient;
#pragma warning disable 0169
		static Delegate GetGetPubSubClientHandler ()
		{
			if (cb_getPubSubClient == null)
				cb_getPubSubClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPubSubClient);
			return cb_getPubSubClient;
		}

		/// <summary>
		/// Forwards a Java getPubSubClient call on a C# subclass to the PubSubClient property.
		/// </summary>
		static IntPtr n_GetPubSubClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PubSubClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPubSubClient, filled on the first read.
		/// </summary>
		static IntPtr id_getPubSubClient;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient PubSubClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getPubSubClient' and count(parameter)=0]"
			[Register ("getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;", "GetGetPubSubClientHandler")]
			get {
				if (id_getPubSubClient == IntPtr.Zero)
					id_getPubSubClient = JNIEnv.GetMethodID (class_ref, "getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;");
				// Same dispatch rule as the other getters; the result is wrapped as IPubSubClient.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (JNIEnv.CallObjectMethod  (Handle, id_getPubSubClient), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the no-argument Java dispose, built at most once.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Its Action signature has no return value, unlike the getter connectors, because dispose
		/// has a void signature.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// A Java call to dispose on a C# subclass instance lands here and runs that instance's
		/// Dispose() override.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the no-argument Java dispose method.
		/// </summary>
		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// A virtual call is used on exactly this class, and a non-virtual call on
			// ThresholdClass for subclasses, so an overriding Dispose() that calls the base does
			// not loop back through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

	}
}
