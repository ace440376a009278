using System;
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
			protected void Saw (string what, ICall call) { Seen.Add (what); Calls.Add (Host.Java (call)); }
			public void OnCallProgressing (ICall call) => Saw ("progressing", call);
			public void OnCallEstablished (ICall call) => Saw ("established", call);
			public void OnCallEnded (ICall call) => Saw ("ended", call);
			public void OnShouldSendPushNotification (ICall call, IList<Com.Galvalia.Android.Rtc.IPushPair> pairs)
			{
				foreach (var p in pairs)
					Saw ("push " + ((Sdk.DefaultPushPair) Host.Java (p)).getPushData (), call);
			}
		}

		class VideoEvents : Events, IVideoCallListener {
			public void OnVideoTrackAdded (ICall call) => Saw ("video added", call);
			public void OnVideoTrackPaused (ICall call) => Saw ("video paused", call);
			public void OnVideoTrackResumed (ICall call) => Saw ("video resumed", call);
		}

		class InternalEvents : Events, IInternalCallListener {
			public void OnCallTransferringOnRemoteEnd (ICall call) => Saw ("transferring", call);
			public void OnCallTransferFailed (ICall call, IGalvaliaError error) => Saw ("transfer failed: " + Host.Java (error), call);
			public void OnCallTransferSucceeded (ICall call, AccessNumber number) => Saw ("transferred to " + Host.Java (number), call);
			public void OnConnectionInfo (ICall call, ConnectionInfo info) => Saw ("connection " + ((Sdk.ConnectionInfo) Host.Java (info)).getTransport (), call);
		}

		static Sdk.DefaultCall Place (Func<ICallClient, ICall> place)
			=> (Sdk.DefaultCall) Host.Java (place (Host.Make<ICallClient> ("com/galvalia/android/rtc/internal/client/DefaultCallClient", "()V")));

		static SessionDetails Session (long started, long established, long ended, int endCause, object error = null)
			=> Host.Make<SessionDetails> ("com/galvalia/android/rtc/internal/natives/SessionDetails",
				"(JJJILcom/galvalia/android/rtc/GalvaliaError;Z)V", started, established, ended, endCause, error, false);

		[Fact]
		public void ListenerFollowsACallAndDetailsReadTheSession ()
		{
			var call = Place (c => c.CallUser ("bob"));
			var listener = new Events ();
			call.addCallListener (JavaWorld.FromHandle (listener.Handle));
			call.progress ();
			call.establish ();
			call.hangup ();
			Assert.Equal (new [] { "progressing", "established", "ended" }, listener.Seen);
			Assert.All (listener.Calls, c => Assert.Same (call, c));

			var details = new DefaultCallDetails (Session (1_000, 3_000, 65_500, Sdk.CallEndCause.HUNG_UP.ordinal ()));
			Assert.Equal (62, details.Duration);
			Assert.Equal (CallEndCause.HungUp.Handle, details.EndCause.Handle);
		}

		[Fact]
		public void DetailsOfCallsNeverEstablishedStillGoingOrEndedOddly ()
		{
			var neverAnswered = new DefaultCallDetails (Session (1_000, 0, 9_000, Sdk.CallEndCause.NO_ANSWER.ordinal ()));
			Assert.Equal ((0, "NO_ANSWER"), (neverAnswered.Duration, neverAnswered.EndCause.ToString ()));
			Assert.Null (new DefaultCallDetails (Session (1_000, 2_000, 0, 0)).EndCause);

			var error = new Sdk.DefaultGalvaliaError (Sdk.ErrorType.SIP, 486, "Busy Here");
			var failed = new DefaultCallDetails (Session (1_000, 0, 2_000, 99, error));
			Assert.Equal (CallEndCause.Failure.Handle, failed.EndCause.Handle);
			Assert.Same (error, Host.Java (failed.Error));
			Assert.Null (neverAnswered.Error);
		}

		[Fact]
		public void VideoAndInternalListenersHearTheirOwnEventsOnlyOnce ()
		{
			var call = Place (c => c.CallUserVideo ("bob"));
			var plain = new Events ();
			var video = new VideoEvents ();
			var inner = new InternalEvents ();
			foreach (var l in new Java.Lang.Object [] { plain, video, inner })
				call.addCallListener (JavaWorld.FromHandle (l.Handle));

			call.calleeOffline (new List<object> { "token-a", "token-b" });
			call.establish ();
			call.pauseVideo ();
			call.transferring ();
			call.transferFailed (new Sdk.DefaultGalvaliaError (Sdk.ErrorType.NETWORK, 0, "lost"));
			call.connectionInfo (new Sdk.ConnectionInfo ("udp", "127.0.0.1:5060"));
			call.end (Sdk.CallEndCause.FAILURE, null);
			call.end (Sdk.CallEndCause.HUNG_UP, null);
			Assert.Throws<InvalidOperationException> (() => call.establish ());

			Assert.Equal (new [] { "push token-a", "push token-b", "established", "ended" }, plain.Seen);
			Assert.Equal (new [] { "push token-a", "push token-b", "established", "video added", "video paused", "ended" }, video.Seen);
			Assert.Equal (new [] { "push token-a", "push token-b", "established", "transferring", "transfer failed: NETWORK 0: lost", "connection udp", "ended" }, inner.Seen);
			Assert.Equal ("FAILURE", call.getDetails ().getEndCause ().name ());
		}
	}
}
