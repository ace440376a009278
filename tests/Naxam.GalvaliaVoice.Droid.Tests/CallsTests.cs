/*
 * Places calls through the Java call client, checks that they can be found again by id, and checks
 * that a registered client listener hears incoming calls only until it is removed.
 */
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

		/// <summary>
		/// Unwraps a call wrapper to the engine's Java call, so results can be compared by identity
		/// and their fields read directly.
		/// </summary>
		static Sdk.DefaultCall Engine (ICall call) => (Sdk.DefaultCall) Host.Java (call);

		[Fact]
		public void PlacesCallsFindsThemAndHearsIncomingOnes ()
		{
			var client = Host.Make<ICallClient> ("com/galvalia/android/rtc/internal/client/DefaultCallClient", "()V");
			var bob = Engine (client.CallUser ("bob"));
			var carol = Engine (client.CallUser ("carol", new Dictionary<string, string> { ["X-Topic"] = "lunch" }));
			Assert.Equal (("bob", "carol", "lunch"), (bob.remoteUserId, carol.remoteUserId, (string) carol.headers ["X-Topic"]));
			// Looking a call up by its own callId must return the same Java object; an unknown id
			// gives null.
			Assert.Same (carol, Engine (client.GetCall (carol.callId)));
			Assert.Null (client.GetCall ("no-such-call"));

			var listener = new IncomingCalls ();
			client.AddCallClientListener (listener);
			var engine = (Sdk.DefaultCallClient) Host.Java (client);
			var alice = engine.incomingCall ("alice");
			// Once the listener is removed, the next incoming call must not reach it, so the list
			// holds only the first one.
			client.RemoveCallClientListener (listener);
			engine.incomingCall ("dave");
			Assert.Same (alice, Engine (Assert.Single (listener.Calls)));
		}
	}
}
