// Stands in for the SDK's CallClient implementation: places and keeps calls in memory and announces incoming ones.
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace GalvaliaSdk.Calling {
	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultCallClient")]
	public class DefaultCallClient : CallClient {
		readonly List<object> listeners = new List<object> ();
		readonly Dictionary<string, DefaultCall> calls = new Dictionary<string, DefaultCall> ();
		bool respectNativeCalls = true;

		public DefaultCallClient () {}

		public void addCallClientListener (object listener) { if (listener != null && !listeners.Contains (listener)) listeners.Add (listener); }
		public void removeCallClientListener (object listener) => listeners.Remove (listener);
		public void setRespectNativeCalls (bool respect) => respectNativeCalls = respect;
		public bool isRespectNativeCalls () => respectNativeCalls;

		public DefaultCall callUser (string userId) => Place (userId, "user", null, false);
		public DefaultCall callUser (string userId, IDictionary headers) => Place (userId, "user", headers, false);
		public DefaultCall callUserVideo (string userId) => Place (userId, "user", null, true);
		public DefaultCall callUserVideo (string userId, IDictionary headers) => Place (userId, "user", headers, true);
		public DefaultCall callPhoneNumber (string number) => Place (number, "phone", null, false);
		public DefaultCall callPhoneNumber (string number, IDictionary headers) => Place (number, "phone", headers, false);
		public DefaultCall callSip (string sipAddress) => Place (sipAddress, "sip", null, false);
		public DefaultCall callSip (string sipAddress, IDictionary headers) => Place (sipAddress, "sip", headers, false);
		public DefaultCall callConference (string conferenceId) => Place (conferenceId, "conference", null, false);
		public DefaultCall callConference (string conferenceId, IDictionary headers) => Place (conferenceId, "conference", headers, false);

		/// <summary>The call of that id, or null.</summary>
		public DefaultCall getCall (string callId) => callId != null && calls.TryGetValue (callId, out var c) ? c : null;

		DefaultCall Place (string destination, string kind, IDictionary headers, bool video)
		{
			if (kind == "phone" && !IsPhoneNumber (destination))
				throw new System.ArgumentException ("Not a phone number in E.164 form: " + destination);
			if (kind == "sip" && (destination == null || !destination.Contains ("@")))
				throw new System.ArgumentException ("Not a SIP address (user@domain): " + destination);
			var call = new DefaultCall (destination, kind, headers, video, false);
			calls [call.getCallId ()] = call;
			return call;
		}

		static bool IsPhoneNumber (string s)
		{
			if (s == null || s.Length < 3 || s [0] != '+')
				return false;
			for (int i = 1; i < s.Length; i++)
				if (s [i] < '0' || s [i] > '9')
					return false;
			return true;
		}

		// ---- the engine's (host's) part ----

		/// <summary>
		/// A call comes in from that user. It is announced to every listener, unless native calls are respected and one
		/// is going on: then it is denied at once.
		/// </summary>
		public DefaultCall incomingCall (string fromUserId, IDictionary headers, bool video, bool nativeCallOngoing)
		{
			var call = new DefaultCall (fromUserId, "user", headers, video, true);
			calls [call.getCallId ()] = call;
			if (respectNativeCalls && nativeCallOngoing) {
				call.end (CallEndCause.DENIED, null);
				return call;
			}
			foreach (var l in listeners.ToArray ())
				JavaWorld.Call (l, "onIncomingCall", "(Lcom/galvalia/android/rtc/calling/CallClient;Lcom/galvalia/android/rtc/calling/Call;)V", this, call);
			return call;
		}
	}
}
