using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Android.Runtime;
using Xunit;
using Sdk = GalvaliaSdk.UserAgent;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class RegistrationTests {
		const string CredentialsSig = "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/ClientRegistration;)V";

		class ClientListener : Java.Lang.Object, IGalvaliaClientListener {
			public bool Asked;
			public void OnClientFailed (IGalvaliaClient client, IGalvaliaError error) {}
			public void OnClientStarted (IGalvaliaClient client) {}
			public void OnClientStopped (IGalvaliaClient client) {}
			public void OnLogMessage (int level, string tag, string message) {}
			public void OnRegistrationCredentialsRequired (IGalvaliaClient client, IClientRegistration registration)
			{
				Asked = true;
				registration.Register ("signed-by-app", 7);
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

			Assert.True (listener.Asked);
			var native = (Sdk.NativeRegister) Host.Java (registration);
			Assert.Equal (("register", "signed-by-app", 7L), (native.answer, native.signature, native.sequence));
		}

		[Fact]
		public void JavaCallOfRegisterReachesAnOverrideWhoseBaseReachesJava ()
		{
			var registration = new AppRegister (5);

			JavaWorld.Call (registration, "register", "(Ljava/lang/String;J)V", "sig", 1L);

			Assert.Equal ("sig#1", registration.Seen);
			var native = (Sdk.NativeRegister) Host.Java (registration);
			Assert.Equal (("SIG", 2L), (native.signature, native.sequence));
		}
	}
}
