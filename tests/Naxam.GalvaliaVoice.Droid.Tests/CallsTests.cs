using System;
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc.Calling;
using Xunit;
using Sdk = GalvaliaSdk.Calling;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class CallsTests {
		class IncomingCalls : Java.Lang.Object, ICallClientListener {
			public readonly List<ICall> Calls = new List<ICall> ();
			public void OnIncomingCall (ICallClient client, ICall call) => Calls.Add (call);
		}

		static ICallClient NewClient () => Host.Make<ICallClient> ("com/galvalia/android/rtc/internal/client/DefaultCallClient", "()V");
		static Sdk.DefaultCall Engine (ICall call) => (Sdk.DefaultCall) Host.Java (call);

		[Fact]
		public void PlacesCallsFindsThemAndHearsIncomingOnes ()
		{
			var client = NewClient ();
			var bob = Engine (client.CallUser ("bob"));
			var carol = Engine (client.CallUser ("carol", new Dictionary<string, string> { ["X-Topic"] = "lunch" }));
			Assert.Equal (("bob", 0), (bob.getRemoteUserId (), bob.getHeaders ().Count));
			Assert.Equal (("carol", "lunch"), (carol.getRemoteUserId (), carol.getHeaders () ["X-Topic"]));
			Assert.Same (carol, Engine (client.GetCall (carol.getCallId ())));
			Assert.Null (client.GetCall ("no-such-call"));

			var listener = new IncomingCalls ();
			client.AddCallClientListener (listener);
			var alice = ((Sdk.DefaultCallClient) Host.Java (client)).incomingCall ("alice", null, false, false);
			Assert.Same (alice, Engine (Assert.Single (listener.Calls)));
		}

		[Fact]
		public void EachKindOfCallChecksAndKeepsItsDestination ()
		{
			var client = NewClient ();
			var headers = new Dictionary<string, string> { ["X-Room"] = "7" };
			Assert.True (Engine (client.CallUserVideo ("dave", headers)).getDetails ().isVideoOffered ());
			Assert.False (Engine (client.CallUser ("dave")).getDetails ().isVideoOffered ());
			Assert.Equal ("phone", Engine (client.CallPhoneNumber ("+4915112345678")).getKind ());
			Assert.Equal ("7", Engine (client.CallSip ("eve@example.org", headers)).getHeaders () ["X-Room"]);
			Assert.Equal ("conference", Engine (client.CallConference ("standup")).getKind ());
			Assert.Throws<ArgumentException> (() => client.CallPhoneNumber ("0151-123"));
			Assert.Throws<ArgumentException> (() => client.CallSip ("eve"));
			Assert.Throws<ArgumentException> (() => client.CallUser (""));
		}

		[Fact]
		public void RespectedNativeCallsDenyIncomingCallsAndRemovedListenersHearNothing ()
		{
			var client = NewClient ();
			var engine = (Sdk.DefaultCallClient) Host.Java (client);
			var listener = new IncomingCalls ();
			client.AddCallClientListener (listener);

			var denied = engine.incomingCall ("alice", null, false, true);
			Assert.Empty (listener.Calls);
			Assert.Equal (Sdk.CallEndCause.DENIED, denied.getDetails ().getEndCause ());

			client.SetRespectNativeCalls (false);
			engine.incomingCall ("alice", null, false, true);
			client.RemoveCallClientListener (listener);
			engine.incomingCall ("bob", null, false, false);
			Assert.Equal ("alice", Engine (Assert.Single (listener.Calls)).getRemoteUserId ());
		}
	}
}
