using System;
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Xunit;
using Sdk = GalvaliaSdk.UserAgent;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class UserAgentTests {
		class Listener : Java.Lang.Object, IUserAgentEventListener {
			public readonly List<string> Logs = new List<string> ();
			public IUserAgent Started;
			public IGalvaliaError Failure;
			public IList<string> Capabilities;
			public void Log (int level, string tag, string message) => Logs.Add (message);
			public void OnAudioFeaturesChanged (int p0, int p1, bool p2) {}
			public void OnConfigChanged (string config) {}
			public void OnDestinationCapabilities (string destination, string request, IList<string> capabilities) => Capabilities = capabilities;
			public void OnDestinationCapabilitiesFailed (string destination, string request, IGalvaliaError error) => Failure = error;
			public void OnNewPushProfileRequired (string p0) {}
			public void OnNotification (string p0, string p1) {}
			public void OnRegisterInstance (IUserAgent p0, IClientRegistration p1) {}
			public void OnStartFailed (IUserAgent ua, IGalvaliaError error) => Failure = error;
			public void OnStarted (IUserAgent ua) => Started = ua;
		}

		class Incoming : Java.Lang.Object, ICallClientListener {
			public Session Session;
			public void OnIncomingCall (Session session) => Session = session;
		}

		static IUserAgent Start (string userId, Listener listener)
		{
			var ua = Host.Make<IUserAgent> ("com/galvalia/android/rtc/internal/natives/jni/UserAgentImpl", "(Ljava/lang/String;)V", userId);
			ua.SetEventListener (listener);
			ua.Start ();
			return ua;
		}

		[Fact]
		public void StartedAgentPlacesACallWhoseSessionRaisesItsEvents ()
		{
			var listener = new Listener ();
			var ua = Start ("ua-alice", listener);

			Assert.Same (ua, listener.Started);
			Assert.True (ua.IsStarted);
			Assert.Equal ("STARTED", ua.State.ToString ());
			Assert.Equal (new [] { "started as ua-alice" }, listener.Logs);

			var session = ua.CallClient.CreateOutgoingCall ("ua-bob", "call-1", "Alice", new [] { "topic" }, new [] { "lunch" }, 0);
			var events = new List<string> ();
			session.Progressing += (s, e) => events.Add ("progressing " + (e.P0 == session));
			session.Established += (s, e) => events.Add ("established " + (s == session));
			session.Terminated += (s, e) => events.Add ("terminated");
			var remote = (Sdk.Session) Host.Java (session);
			remote.progress ();
			remote.establish ();
			remote.terminate ();
			remote.terminate ();

			Assert.Equal (new [] { "progressing True", "established True", "terminated" }, events);
			Assert.Equal ("lunch", remote.headers ["topic"]);
			ua.Stop ();
			Assert.Equal ("STOPPED", ua.State.ToString ());
		}

		[Fact]
		public void AgentWithoutUserFailsToStartAndPlacesNoCall ()
		{
			var listener = new Listener ();
			var ua = Start ("", listener);

			Assert.Null (listener.Started);
			Assert.NotNull (listener.Failure);
			Assert.False (ua.IsStarted);
			Assert.Equal ("STOPPED", ua.State.ToString ());
			Assert.Throws<InvalidOperationException> (() => ua.CallClient.CreateOutgoingCall ("x", "c", null, null, null, 0));
		}

		[Fact]
		public void IncomingCallIsAnnouncedAndDestinationCapabilitiesAreAsked ()
		{
			var listener = new Listener ();
			var ua = Start ("ua-carol", listener);
			var other = Start ("ua-dave", new Listener ());
			other.EnableCapability ("video");
			other.EnableCapability ("im");
			other.DisableCapability ("im");
			var incoming = new Incoming ();
			ua.CallClient.SetListener (incoming);

			var session = ua.CallClient.CreateIncomingCall ("ua-dave", "call-2", 1);

			Assert.Same (session, incoming.Session);
			ua.GetDestinationCapabilities ("ua-dave", "r1");
			Assert.Equal (new [] { "video" }, listener.Capabilities);
			ua.GetDestinationCapabilities ("ua-nobody", "r2");
			Assert.NotNull (listener.Failure);
		}

		[Fact]
		public void RemovingTheLastSessionHandlerUnsetsTheJavaListener ()
		{
			var ua = Start ("ua-erin", new Listener ());
			var session = ua.CallClient.CreateOutgoingCall ("ua-frank", "call-3", null, null, null, 0);
			var remote = (Sdk.Session) Host.Java (session);
			int heard = 0;
			EventHandler<ProgressingEventArgs> progressing = (s, e) => heard++;
			EventHandler<TerminatedEventArgs> terminated = (s, e) => heard++;
			session.Progressing += progressing;
			session.Terminated += terminated;

			session.Progressing -= progressing;
			Assert.NotNull (remote.listener);
			session.Terminated -= terminated;
			Assert.Null (remote.listener);
			remote.progress ();
			Assert.Equal (0, heard);
		}
	}
}
