/*
 * Builds a DefaultServiceProvider from five separately made services and checks three things: each
 * property hands back the very object passed in, its crypto service turns text into something else
 * and back again with the same bit size and key, and disposing the provider disposes its Java-side
 * native provider.
 */
using Android.Content;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Service.Crypto;
using Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher;
using Com.Galvalia.Android.Rtc.Internal.Service.Http;
using Com.Galvalia.Android.Rtc.Internal.Service.Persistence;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub;
using Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class ProviderTests {
		/// <summary>
		/// Runs each dispatchable at once on the calling thread, so nothing waits on a looper.
		/// </summary>
		class Dispatcher : Java.Lang.Object, IDispatcher {
			public void DispatchOnMainThread (IDispatchable p0) => p0.Run ();
		}

		[Fact]
		public void ProviderHandsBackItsServicesAndItsCryptoServiceRoundTrips ()
		{
			var dispatcher = new Dispatcher ();
			var http = new DefaultHttpService ();
			var pubSub = new PublishSubscribeClient (null, null, null, null);
			// Made on the Java side through its no-argument constructor, whose JNI descriptor is
			// "()V".
			var crypto = Host.Make<ICryptoService> ("com/galvalia/android/rtc/internal/service/crypto/DefaultCryptoService", "()V");
			var persistence = new DefaultPersistenceService (Android.App.Application.Context.GetSharedPreferences ("provider", FileCreationMode.Private));
			var provider = new DefaultServiceProvider (dispatcher, http, pubSub, crypto, persistence);

			Assert.Same (dispatcher, provider.Dispatcher);
			Assert.Same (http, provider.HttpService);
			Assert.Same (pubSub, provider.PubSubClient);
			Assert.Same (crypto, provider.CryptoService);
			Assert.Same (persistence, provider.PersistenceService);

			// The key holds 0, 128 and 255, the low end, middle and top of the unsigned byte
			// range.
			var key = new byte [] { 7, 200, 13, 255, 0, 128 };
			var secret = provider.CryptoService.Encrypt (256, key, "meet at noon");
			Assert.NotEqual ("meet at noon", secret);
			Assert.Equal ("meet at noon", provider.CryptoService.Decrypt (256, key, secret));

			// The Java peer is taken before Dispose, so its disposed flag can still be read
			// afterwards.
			var native = (GalvaliaSdk.UserAgent.NativeServiceProviderImpl) Host.Java (provider.NativeServiceProvider);
			provider.Dispose ();
			Assert.True (native.disposed);
		}
	}
}
