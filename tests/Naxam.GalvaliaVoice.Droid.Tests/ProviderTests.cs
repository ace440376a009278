using System;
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
		class Dispatcher : Java.Lang.Object, IDispatcher {
			public void DispatchOnMainThread (IDispatchable p0) => p0.Run ();
		}

		static ICryptoService NewCrypto () => Host.Make<ICryptoService> ("com/galvalia/android/rtc/internal/service/crypto/DefaultCryptoService", "()V");
		static readonly byte [] Key = { 7, 200, 13, 255, 0, 128 };

		[Fact]
		public void ProviderHandsBackItsServicesAndItsCryptoServiceRoundTrips ()
		{
			var dispatcher = new Dispatcher ();
			var http = new DefaultHttpService ();
			var pubSub = new PublishSubscribeClient (null, null, null, null);
			var crypto = NewCrypto ();
			var persistence = new DefaultPersistenceService (Android.App.Application.Context.GetSharedPreferences ("provider", FileCreationMode.Private));
			var provider = new DefaultServiceProvider (dispatcher, http, pubSub, crypto, persistence);

			Assert.Same (dispatcher, provider.Dispatcher);
			Assert.Same (http, provider.HttpService);
			Assert.Same (pubSub, provider.PubSubClient);
			Assert.Same (crypto, provider.CryptoService);
			Assert.Same (persistence, provider.PersistenceService);

			var secret = provider.CryptoService.Encrypt (256, Key, "meet at noon");
			Assert.NotEqual ("meet at noon", secret);
			Assert.Equal ("meet at noon", provider.CryptoService.Decrypt (256, Key, secret));

			var native = (GalvaliaSdk.UserAgent.NativeServiceProviderImpl) Host.Java (provider.NativeServiceProvider);
			Assert.Equal (provider.Handle.ToInt64 (), native.nativePointer);
			provider.Dispose ();
			Assert.True (native.disposed);
			Assert.Null (provider.NativeServiceProvider);
		}

		[Fact]
		public void EncryptionIsFreshEachTimeAndSignaturesAreKeyed ()
		{
			var crypto = NewCrypto ();
			var a = crypto.Encrypt (128, Key, "hi");
			var b = crypto.Encrypt (128, Key, "hi");
			Assert.NotEqual (a, b);
			Assert.Equal ("hi", crypto.Decrypt (128, Key, b));

			var signature = crypto.Sign (256, Key, "data");
			Assert.Equal (signature, crypto.Sign (256, Key, "data"));
			Assert.NotEqual (signature, crypto.Sign (256, new byte [] { 1 }, "data"));
			Assert.NotEqual (signature, crypto.Sign (256, Key, "date"));
			Assert.Equal (64, Convert.FromBase64String (crypto.Sign (512, Key, "data")).Length);
			Assert.Throws<ArgumentException> (() => crypto.Encrypt (100, Key, "hi"));
		}
	}
}
