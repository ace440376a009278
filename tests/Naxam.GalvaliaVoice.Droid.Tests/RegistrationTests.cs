using System.Collections.Generic;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Android.Runtime;
using Xunit;
using Sdk = GalvaliaSdk.UserAgent;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class RegistrationTests {
		const string CredentialsSig = "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/ClientRegistration;)V";

		class ClientListener : Java.Lang.Object, IInternalGalvaliaClientListener {
			public readonly List<string> Heard = new List<string> ();
			public void OnClientFailed (IGalvaliaClient client, IGalvaliaError error) => Heard.Add ("failed");
			public void OnClientStarted (IGalvaliaClient client) => Heard.Add ("started");
			public void OnClientStopped (IGalvaliaClient client) => Heard.Add ("stopped");
			public void OnLogMessage (int level, string tag, string message) => Heard.Add ("log " + message);
			public void OnNotification (IGalvaliaClient client, string p1, string p2) => Heard.Add ("notification " + p1);
			public void OnRegistrationCredentialsRequired (IGalvaliaClient client, IClientRegistration registration)
			{
				Heard.Add ("credentials");
				registration.Register ("signed-by-app", 7);
				registration.RegisterFailed ();
			}
		}

		class AppRegister : NativeRegister {
			public string Seen;
			public AppRegister (long pointer) : base (pointer) {}
			public override void Register (string signature, long sequence)
			{
				Seen = signature + "#" + sequence;
				base.Register (signature.ToUpperInvariant (), sequence + 1);
			}
		}

		[Fact]
		public void ListenerAnswersCredentialsThroughNativeRegister ()
		{
			var registration = Host.Make<NativeRegister> ("com/galvalia/android/rtc/internal/natives/jni/NativeRegister", "(J)V", 99L);
			var listener = new ClientListener ();

			JavaWorld.Call (listener, "onRegistrationCredentialsRequired", CredentialsSig, null, Host.Java (registration));
			JavaWorld.Call (listener, "onClientStarted", "(Lcom/galvalia/android/rtc/GalvaliaClient;)V", new object [] { null });
			JavaWorld.Call (listener, "onNotification", "(Lcom/galvalia/android/rtc/GalvaliaClient;Ljava/lang/String;Ljava/lang/String;)V", null, "push", "data");

			Assert.Equal (new [] { "credentials", "started", "notification push" }, listener.Heard);
			var native = (Sdk.NativeRegister) Host.Java (registration);
			Assert.Equal ("register", native.answer);
			Assert.Equal ("signed-by-app", native.signature);
			Assert.Equal (7, native.sequence);
			Assert.Equal (99, native.nativePointer);
		}

		[Fact]
		public void JavaCallOfRegisterReachesAnOverrideWhoseBaseReachesJava ()
		{
			var registration = new AppRegister (5);

			JavaWorld.Call (registration, "register", "(Ljava/lang/String;J)V", "sig", 1L);

			Assert.Equal ("sig#1", registration.Seen);
			var native = (Sdk.NativeRegister) Host.Java (registration);
			Assert.Equal ("SIG", native.signature);
			Assert.Equal (2, native.sequence);
			Assert.Equal (5, native.nativePointer);
		}

		[Fact]
		public void ServiceProviderIsMadeAndDisposedOnTheJavaSide ()
		{
			var provider = NativeServiceProviderImpl.CreateInstance (11);
			provider.Dispose ();

			var native = (Sdk.NativeServiceProviderImpl) Host.Java (provider);
			Assert.Equal (11, native.nativePointer);
			Assert.True (native.disposed);
		}
	}
}
