/*
 * Drives a Java call through its lifecycle and checks that a C# listener hears each event in
 * order, always with the same Java call object. It also checks what call details and notification
 * results read from their Java objects. A second test calls the video, transfer and connection
 * callbacks by JNI signature on the listener's Java peer and checks that each argument arrives as
 * the same Java object.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Calling;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Video;
using Xunit;
using Sdk = GalvaliaSdk.Calling;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class CallEventsTests {
		class Events : Java.Lang.Object, ICallListener {
			public readonly List<string> Seen = new List<string> ();
			public readonly List<object> Calls = new List<object> ();
			/// <summary>
			/// Records the Java object behind the call wrapper rather than the wrapper itself, so
			/// the tests can compare identity with Assert.Same against the engine's call.
			/// </summary>
			protected void Saw (string what, ICall call) { Seen.Add (what); Calls.Add (Host.Java (call)); }
			public void OnCallProgressing (ICall call) => Saw ("progressing", call);
			public void OnCallEstablished (ICall call) => Saw ("established", call);
			public void OnCallEnded (ICall call) => Saw ("ended", call);
			/// <summary>
			/// Adds one "push" entry for each pair, in list order, labelled with that pair's
			/// pushData.
			/// </summary>
			public void OnShouldSendPushNotification (ICall call, IList<Com.Galvalia.Android.Rtc.IPushPair> pairs)
			{
				foreach (var p in pairs)
					Saw ("push " + ((Sdk.DefaultPushPair) Host.Java (p)).pushData, call);
			}
		}

		/// <summary>Hears the video and internal callbacks too, keeping their arguments' Java objects.</summary>
		class AllEvents : Events, IVideoCallListener, IInternalCallListener {
			public readonly List<object> Args = new List<object> ();
			public void OnVideoTrackAdded (ICall call) => Saw ("video added", call);
			public void OnVideoTrackPaused (ICall call) => Saw ("video paused", call);
			public void OnVideoTrackResumed (ICall call) => Saw ("video resumed", call);
			public void OnCallTransferringOnRemoteEnd (ICall call) => Saw ("transferring", call);
			public void OnCallTransferFailed (ICall call, IGalvaliaError error) { Saw ("transfer failed", call); Args.Add (Host.Java (error)); }
			public void OnCallTransferSucceeded (ICall call, AccessNumber number) { Saw ("transferred", call); Args.Add (Host.Java (number)); }
			public void OnConnectionInfo (ICall call, ConnectionInfo info) { Saw ("connection", call); Args.Add (Host.Java (info)); }
		}

		[Fact]
		public void ListenerFollowsACallAndDetailsReadTheSession ()
		{
			var client = Host.Make<ICallClient> ("com/galvalia/android/rtc/internal/client/DefaultCallClient", "()V");
			var call = (Sdk.DefaultCall) Host.Java (client.CallUser ("bob"));
			var listener = new Events ();
			// addCallListener is a Java-side method, so it is given the Java peer found through
			// the listener's handle, not the C# object.
			call.addCallListener (JavaWorld.FromHandle (listener.Handle));
			call.progress ();
			// The expected sequence has one push entry per token, in the given order, between
			// progressing and established.
			call.calleeOffline (new List<object> { "token-a", "token-b" });
			call.establish ();
			call.end ();
			Assert.Equal (new [] { "progressing", "push token-a", "push token-b", "established", "ended" }, listener.Seen);
			Assert.All (listener.Calls, c => Assert.Same (call, c));

			// The constructor signature takes three longs, an int, an error and a boolean; the end
			// cause goes in as its ordinal. The expected duration of 62 fits (65_500 − 3_000) /
			// 1_000 = 62.5, truncated to whole units.
			var session = Host.Make<SessionDetails> ("com/galvalia/android/rtc/internal/natives/SessionDetails",
				"(JJJILcom/galvalia/android/rtc/GalvaliaError;Z)V", 1_000L, 3_000L, 65_500L, Sdk.CallEndCause.HUNG_UP.ordinal (), null, false);
			var details = new DefaultCallDetails (session);
			Assert.Equal (62, details.Duration);
			// The int ordinal must come back as the very same Java enum constant, not just an
			// equal one.
			Assert.Same (Sdk.CallEndCause.HUNG_UP, Host.Java (details.EndCause));

			var result = Host.Make<ICallNotificationResult> ("com/galvalia/android/rtc/internal/client/DefaultCallNotificationResult", "(Ljava/lang/String;Ljava/lang/String;ZZ)V", "call-7", "bob", true, false);
			Assert.Equal (("call-7", "bob", true, false), (result.CallId, result.RemoteUserId, result.IsVideoOffered, result.IsTimedOut));
			// With 0 as the second time, the same session must give 0 and not 65, so a zero there
			// is expected to mean no duration.
			Assert.Equal (0, new DefaultCallDetails (Host.Make<SessionDetails> ("com/galvalia/android/rtc/internal/natives/SessionDetails",
				"(JJJILcom/galvalia/android/rtc/GalvaliaError;Z)V", 1_000L, 0L, 65_500L, Sdk.CallEndCause.HUNG_UP.ordinal (), null, false)).Duration);
		}

		[Fact]
		public void VideoAndInternalCallbacksReachACSharpListenerWithTheirArguments ()
		{
			// This call is made directly on the Java side, with no client, so only the listener's
			// own calls can touch it.
			var call = new Sdk.DefaultCall ("bob", null, true);
			var listener = new AllEvents ();
			// Calls made on this Java peer through JavaWorld.Call, with full JNI signatures, must
			// reach the C# interface methods.
			var java = JavaWorld.FromHandle (listener.Handle);
			var error = new Sdk.DefaultGalvaliaError (Sdk.ErrorType.NETWORK, 0, "lost");
			var number = new Sdk.AccessNumber ();
			var info = new Sdk.ConnectionInfo ();
			// This prefix is left open so each signature below can add its own second parameter
			// and close it.
			const string Call = "(Lcom/galvalia/android/rtc/calling/Call;";
			JavaWorld.Call (java, "onVideoTrackAdded", Call + ")V", call);
			JavaWorld.Call (java, "onCallTransferFailed", Call + "Lcom/galvalia/android/rtc/GalvaliaError;)V", call, error);
			JavaWorld.Call (java, "onCallTransferSucceeded", Call + "Lcom/galvalia/android/rtc/internal/natives/AccessNumber;)V", call, number);
			JavaWorld.Call (java, "onConnectionInfo", Call + "Lcom/galvalia/android/rtc/internal/natives/ConnectionInfo;)V", call, info);
			Assert.Equal (new [] { "video added", "transfer failed", "transferred", "connection" }, listener.Seen);
			// Equality holds here because each callback stores Host.Java of its argument, which
			// must give back the very objects passed in.
			Assert.Equal (new object [] { error, number, info }, listener.Args);
			Assert.All (listener.Calls, c => Assert.Same (call, c));
		}
	}
}
