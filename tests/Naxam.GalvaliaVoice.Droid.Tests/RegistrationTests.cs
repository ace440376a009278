/*
 * Checks the registration callbacks in both directions between Java and C#. A user agent whose
 * listener refuses its registration fails to start. That same Java registration object is then
 * handed, through a Java-side call, to a client listener that answers it with credentials, and
 * further Java calls deliver capabilities and a push token to the same listener. Java also calls a
 * C# subclass of NativeRegister, which passes altered arguments on to its Java base.
 */
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Internal;
using Com.Galvalia.Android.Rtc.Internal.Client.Gcm;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Android.Runtime;
using Xunit;
using Sdk = GalvaliaSdk.UserAgent;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class RegistrationTests {
		/// <summary>
		/// JNI descriptor of a void method taking a GalvaliaClient and a ClientRegistration,
		/// matching onRegistrationCredentialsRequired.
		/// </summary>
		const string CredentialsSig = "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/ClientRegistration;)V";

		/// <summary>
		/// Keeps whatever each callback hands it, so the test can compare it against the Java
		/// objects it sent.
		/// </summary>
		class ClientListener : Java.Lang.Object, IGalvaliaClientListener, IUserCapabilitiesCallback, IGcmRegistrationCallback {
			public IGalvaliaClient Client;
			public IList<Capability> Capabilities;
			public PersistedToken Token;
			public void OnClientFailed (IGalvaliaClient client, IGalvaliaError error) {}
			public void OnClientStarted (IGalvaliaClient client) {}
			public void OnClientStopped (IGalvaliaClient client) {}
			public void OnLogMessage (int level, string tag, string message) {}
			public void OnRegistrationCredentialsRequired (IGalvaliaClient client, IClientRegistration registration)
			{
				Client = client;
				// Answering with these values is what sets the registration's recorded answer to
				// "register", with signature "signed-by-app" and sequence 7.
				registration.Register ("signed-by-app", 7);
			}
			public void OnFetchFailed (string user, IGalvaliaError error) {}
			public void OnFetchSuccess (string user, IList<Capability> capabilities) => Capabilities = capabilities;
			public void OnGcmRegistrationSucceeded (PersistedToken token, string senderId, string registrationId) => Token = token;
		}

		class AppRegister : NativeRegister {
			public string Seen;
			public AppRegister (long pointer) : base (pointer) {}
			/// <summary>
			/// Records what Java passed, then changes both values before calling the base. This
			/// lets the test tell the override's input from what reached Java: "sig" and 1 arrive,
			/// "SIG" and 2 leave.
			/// </summary>
			public override void Register (string signature, long sequence)
			{
				Seen = signature + "#" + sequence;
				base.Register (signature.ToUpperInvariant (), sequence + 1);
			}
		}

		/// <summary>A user agent hands out its registration; refused, the start fails, and the client listener answers it with credentials.</summary>
		[Fact]
		public void RefusedRegistrationFailsTheStartAndCarriesTheClientListenersCredentials ()
		{
			var agentListener = new UserAgentTests.Listener { Refuse = true };
			var ua = UserAgentTests.Start ("reg-alice", agentListener);
			Assert.Null (agentListener.Started);
			Assert.NotNull (agentListener.Failure);
			Assert.False (ua.IsStarted);
			// The Java object behind the registration records the last answer it was given.
			var native = (Sdk.NativeRegister) Host.Java (agentListener.Registration);
			Assert.Equal ("registerInstanceFailed", native.answer);

			var client = Host.Make<IGalvaliaClient> ("com/galvalia/android/rtc/internal/client/DefaultGalvaliaClient", "()V");
			var listener = new ClientListener ();
			// Called from the Java side with the client's Java peer and the raw registration, so
			// the listener receives wrappers made by the binding.
			JavaWorld.Call (listener, "onRegistrationCredentialsRequired", CredentialsSig, Host.Java (client), native);
			Assert.Same (client, listener.Client);
			Assert.Equal (("register", "signed-by-app", 7L), (native.answer, native.signature, native.sequence));

			var capability = new Sdk.Capability ();
			var token = new Sdk.PersistedToken ();
			JavaWorld.Call (listener, "onFetchSuccess", "(Ljava/lang/String;Ljava/util/List;)V", "reg-bob", new List<object> { capability });
			JavaWorld.Call (listener, "onGcmRegistrationSucceeded", "(Lcom/galvalia/android/rtc/internal/client/gcm/PersistedToken;Ljava/lang/String;Ljava/lang/String;)V", token, "sender-1", "gcm-1");
			// The wrapped capability in the list and the wrapped token both lead back to the very
			// Java objects that were passed.
			Assert.Same (capability, Host.Java (Assert.Single (listener.Capabilities)));
			Assert.Same (token, Host.Java (listener.Token));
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
