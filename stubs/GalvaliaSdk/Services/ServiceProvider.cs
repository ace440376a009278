// Stands in for the SDK's ServiceProvider and DefaultServiceProvider: the five services it was built with and its native provider.
using System;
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

	/// <summary>
	/// Hands back the services it was given. Its NativeServiceProviderImpl (made once, for this provider) is what
	/// the native layer reaches them through; dispose cancels pending HTTP requests, stops the pub/sub client and
	/// disposes the native provider.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/serviceprovider/DefaultServiceProvider")]
	public class DefaultServiceProvider : ServiceProvider {
		readonly object dispatcher, httpService, pubSubClient, cryptoService, persistenceService;
		NativeServiceProviderImpl nativeProvider;
		bool disposed;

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
		{
			lock (this) {
				// The native side keeps this provider's handle as its pointer back to the services.
				if (nativeProvider == null && !disposed)
					nativeProvider = NativeServiceProviderImpl.createInstance (JavaWorld.ToHandle (this).ToInt64 ());
				return nativeProvider;
			}
		}

		public virtual void dispose ()
		{
			NativeServiceProviderImpl native;
			lock (this) {
				if (disposed)
					return;
				disposed = true;
				native = nativeProvider;
				nativeProvider = null;
			}
			if (httpService != null)
				JavaWorld.Call (httpService, "cancelAllRequests", "()V");
			if (pubSubClient != null)
				JavaWorld.Call (pubSubClient, "stopPubSubClient", "()V");
			if (native != null)
				JavaWorld.Call (native, "dispose", "()V");
		}
	}
}
