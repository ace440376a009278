// Stands in for the SDK's Call: one call in the in-memory call engine, its state, details and listeners.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace GalvaliaSdk.Calling {
	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultCall")]
	public class DefaultCall : Call {
		readonly List<object> listeners = new List<object> ();
		readonly SessionDetails details;
		readonly Dictionary<string, string> headers = new Dictionary<string, string> ();
		readonly string callId, remoteUserId, kind;
		readonly bool incoming;
		CallState state = CallState.INITIATING;

		/// <summary>kind: "user", "phone", "sip" or "conference".</summary>
		public DefaultCall (string remoteUserId, string kind, IDictionary headers, bool video, bool incoming)
		{
			if (string.IsNullOrEmpty (remoteUserId))
				throw new ArgumentException ("A call needs a destination");
			callId = Guid.NewGuid ().ToString ();
			this.remoteUserId = remoteUserId;
			this.kind = kind;
			this.incoming = incoming;
			if (headers != null)
				foreach (DictionaryEntry e in headers)
					this.headers [(string) e.Key] = (string) e.Value;
			details = new SessionDetails (Java.Now (), 0, 0, 0, null, video);
		}

		public string getCallId () => callId;
		public string getRemoteUserId () => remoteUserId;
		public string getKind () => kind;
		public bool isIncoming () => incoming;
		public IDictionary<string, string> getHeaders () => new Dictionary<string, string> (headers);
		public CallState getState () => state;
		public DefaultCallDetails getDetails () => new DefaultCallDetails (details);
		public void addCallListener (object listener) { if (listener != null && !listeners.Contains (listener)) listeners.Add (listener); }
		public void removeCallListener (object listener) => listeners.Remove (listener);

		// ---- the engine's (host's) part ----

		public void progress ()
		{
			Move (CallState.PROGRESSING, CallState.INITIATING);
			Tell (null, "onCallProgressing");
		}

		public void establish ()
		{
			Move (CallState.ESTABLISHED, CallState.INITIATING, CallState.PROGRESSING);
			details.establishedTime = Java.Now ();
			Tell (null, "onCallEstablished");
			if (details.videoOffered)
				Tell (Java.VideoCallListener, "onVideoTrackAdded");
		}

		public void pauseVideo () => TellVideo ("onVideoTrackPaused");
		public void resumeVideo () => TellVideo ("onVideoTrackResumed");

		/// <summary>Ends the call once; ending an ended call does nothing.</summary>
		public void end (CallEndCause cause, GalvaliaError error)
		{
			if (state == CallState.ENDED)
				return;
			state = CallState.ENDED;
			details.endedTime = Java.Now ();
			details.endCause = (cause ?? CallEndCause.NONE).ordinal ();
			details.error = error;
			Tell (null, "onCallEnded");
		}

		/// <summary>The user hangs up: an unanswered incoming call is denied, an unanswered outgoing one canceled.</summary>
		public void hangup () => end (details.establishedTime != 0 ? CallEndCause.HUNG_UP : incoming ? CallEndCause.DENIED : CallEndCause.CANCELED, null);

		/// <summary>The callee cannot be reached directly: each of its devices' push data gets a pair carrying this call.</summary>
		public void calleeOffline (IList pushData)
		{
			var payload = (sbyte []) (Array) Encoding.UTF8.GetBytes (callId + "\n" + remoteUserId);
			var pairs = pushData.Cast<string> ().Select (d => (object) new DefaultPushPair (payload, d)).ToList ();
			foreach (var l in listeners.ToArray ())
				JavaWorld.Call (l, "onShouldSendPushNotification", "(Lcom/galvalia/android/rtc/calling/Call;Ljava/util/List;)V", this, pairs);
		}

		public void transferring ()
		{
			Move (CallState.TRANSFERRING, CallState.ESTABLISHED);
			Tell (Java.InternalCallListener, "onCallTransferringOnRemoteEnd");
		}

		public void transferSucceeded (AccessNumber number)
		{
			Move (CallState.ESTABLISHED, CallState.TRANSFERRING);
			Tell (Java.InternalCallListener, "onCallTransferSucceeded", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/internal/natives/AccessNumber;)V", number);
		}

		public void transferFailed (GalvaliaError error)
		{
			Move (CallState.ESTABLISHED, CallState.TRANSFERRING);
			Tell (Java.InternalCallListener, "onCallTransferFailed", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/GalvaliaError;)V", error);
		}

		public void connectionInfo (ConnectionInfo info)
			=> Tell (Java.InternalCallListener, "onConnectionInfo", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/internal/natives/ConnectionInfo;)V", info);

		void Move (CallState to, params CallState [] from)
		{
			if (!from.Contains (state))
				throw new InvalidOperationException ("Call " + callId + " cannot go from " + state + " to " + to);
			state = to;
		}

		void TellVideo (string callback)
		{
			if (state != CallState.ESTABLISHED || !details.videoOffered)
				throw new InvalidOperationException ("Call " + callId + " has no video going on");
			Tell (Java.VideoCallListener, callback);
		}

		/// <summary>Calls each listener that is a javaClass (any call listener when null) back, in the order they were added.</summary>
		void Tell (string javaClass, string callback, string sig = Java.CallSig, params object [] extra)
		{
			foreach (var l in listeners.ToArray ().Where (l => javaClass == null || Java.IsA (l, javaClass)))
				JavaWorld.Call (l, callback, sig, new object [] { this }.Concat (extra ?? new object [1]).ToArray ());
		}
	}
}
