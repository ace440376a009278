/*
 * Starts Java-side user agents through a listener that answers or refuses the registration it is
 * handed. It checks start success and failure, call session events and incoming calls. Session
 * events are C# events over a single Java listener, which stays set while any handler is attached
 * and is cleared when the last one is removed. Start is internal so RegistrationTests can reuse it
 * with a refusing listener.
 */
using System;
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Xunit;
using Sdk = GalvaliaSdk.UserAgent;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class UserAgentTests {
		/// <summary>The app's user agent listener: answers the registration it is handed, or refuses it.</summary>
		internal class Listener : Java.Lang.Object, IUserAgentEventListener {
			/// <summary>
			/// When true, the registration is failed instead of answered, so the start fails.
			/// </summary>
			public bool Refuse;
			public IClientRegistration Registration;
			public IUserAgent Started;
			public IGalvaliaError Failure;
			public void Log (int level, string tag, string message) {}
			public void OnAudioFeaturesChanged (int p0, int p1, bool p2) {}
			public void OnConfigChanged (string config) {}
			public void OnDestinationCapabilities (string destination, string request, IList<string> capabilities) {}
			public void OnDestinationCapabilitiesFailed (string destination, string request, IGalvaliaError error) {}
			public void OnNewPushProfileRequired (string p0) {}
			public void OnNotification (string p0, string p1) {}
			public void OnRegisterInstance (IUserAgent ua, IClientRegistration registration)
			{
				Registration = registration;
				if (Refuse)
					((NativeRegister) registration).RegisterInstanceFailed ();
				else
					((NativeRegister) registration).RegisterInstance (3_600, "instance-signed-by-app");
			}
			public void OnStartFailed (IUserAgent ua, IGalvaliaError error) => Failure = error;
			public void OnStarted (IUserAgent ua) => Started = ua;
		}

		class Incoming : Java.Lang.Object, ICallClientListener {
			public Session Session;
			public void OnIncomingCall (Session session) => Session = session;
		}

		internal static IUserAgent Start (string userId, Listener listener)
		{
			var ua = Host.Make<IUserAgent> ("com/galvalia/android/rtc/internal/natives/jni/UserAgentImpl", "(Ljava/lang/String;)V", userId);
			// The listener is set before Start, so registration and start callbacks raised during
			// Start are heard.
			ua.SetEventListener (listener);
			ua.Start ();
			return ua;
		}

		[Fact]
		public void StartedAgentMakesSessionsWhoseEventsAreHeardUntilTheLastHandlerGoes ()
		{
			var listener = new Listener ();
			var ua = Start ("ua-alice", listener);
			Assert.Same (ua, listener.Started);
			// The state is compared by its Java constant name.
			Assert.Equal ("STARTED", ua.State.ToString ());

			var session = ua.CallClient.CreateOutgoingCall ("ua-bob", "call-1", "Alice", new [] { "topic" }, new [] { "lunch" }, 0);
			var events = new List<string> ();
			// e.P0 == session checks that the event carries the same wrapper the test holds,
			// giving "progressing True".
			EventHandler<ProgressingEventArgs> progressing = (s, e) => events.Add ("progressing " + (e.P0 == session));
			EventHandler<EstablishedEventArgs> established = (s, e) => events.Add ("established " + (s == session));
			EventHandler<TerminatedEventArgs> terminated = (s, e) => events.Add ("terminated");
			session.Progressing += progressing;
			session.Established += established;
			session.Terminated += terminated;
			// The session's Java peer lets the test raise each event from the Java side.
			var remote = (Sdk.Session) Host.Java (session);
			remote.progress ();
			remote.establish ();
			remote.terminate ();
			Assert.Equal (new [] { "progressing True", "established True", "terminated" }, events);

			session.Progressing -= progressing;
			session.Established -= established;
			// Two of the three handlers are gone, yet the Java listener stays set because
			// Terminated still has one.
			Assert.NotNull (remote.listener);
			session.Terminated -= terminated;
			Assert.Null (remote.listener);

			var incoming = new Incoming ();
			ua.CallClient.SetListener (incoming);
			// The session returned to the caller is the same wrapper the call client listener
			// received.
			Assert.Same (ua.CallClient.CreateIncomingCall ("ua-dave", "call-2", 1), incoming.Session);

			ua.Stop ();
			Assert.Equal ("STOPPED", ua.State.ToString ());
		}

		[Fact]
		public void AgentWithoutUserReportsItsStartFailed ()
		{
			var listener = new Listener ();
			// An empty user id makes the start fail, and the failure is reported to the listener
			// rather than thrown.
			var ua = Start ("", listener);

			Assert.Null (listener.Started);
			Assert.NotNull (listener.Failure);
			Assert.False (ua.IsStarted);
		}
	}
}
