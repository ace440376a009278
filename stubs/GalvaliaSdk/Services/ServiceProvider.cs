// Stands in for the SDK's ServiceProvider and DefaultServiceProvider: the five services it was built with and its native provider.
using Android.Runtime;
using GalvaliaSdk.UserAgent;

namespace GalvaliaSdk.Services {
	[JavaClass ("com/galvalia/android/rtc/internal/service/serviceprovider/ServiceProvider")]
	public interface ServiceProvider {
		object getDispatcher ();
		object getHttpService ();
		object getPubSubClient ();
		object getCryptoService ();
		object getPersistenceService ();
	}

	/// <summary>Hands back the services it was given and its NativeServiceProviderImpl (pointing back at this provider); dispose shuts them down.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/serviceprovider/DefaultServiceProvider")]
	public class DefaultServiceProvider : ServiceProvider {
		readonly object dispatcher, httpService, pubSubClient, cryptoService, persistenceService;
		NativeServiceProviderImpl nativeProvider;

		public DefaultServiceProvider (object dispatcher, object httpService, object pubSubClient, object cryptoService, object persistenceService)
		{
			this.dispatcher = dispatcher;
			this.httpService = httpService;
			this.pubSubClient = pubSubClient;
			this.cryptoService = cryptoService;
			this.persistenceService = persistenceService;
		}

		public virtual object getDispatcher () => dispatcher;
		public virtual object getHttpService () => httpService;
		public virtual object getPubSubClient () => pubSubClient;
		public virtual object getCryptoService () => cryptoService;
		public virtual object getPersistenceService () => persistenceService;

		public virtual NativeServiceProviderImpl getNativeServiceProvider ()
			=> nativeProvider ??= NativeServiceProviderImpl.createInstance (JavaWorld.ToHandle (this).ToInt64 ());

		public virtual void dispose ()
		{
			JavaWorld.Call (httpService, "cancelAllRequests", "()V");
			JavaWorld.Call (pubSubClient, "stopPubSubClient", "()V");
			nativeProvider?.dispose ();
		}
	}
}
