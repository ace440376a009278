// Stands in for the SDK's CallClient implementation: places and keeps calls in memory and announces incoming ones.
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace GalvaliaSdk.Calling {
	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultCallClient")]
	public class DefaultCallClient : CallClient {
		readonly List<object> listeners = new List<object> ();
		readonly Dictionary<string, DefaultCall> calls = new Dictionary<string, DefaultCall> ();
		public bool respectNativeCalls = true;

		public void addCallClientListener (object listener) => listeners.Add (listener);
		public void removeCallClientListener (object listener) => listeners.Remove (listener);
		public void setRespectNativeCalls (bool respect) => respectNativeCalls = respect;

		public DefaultCall callUser (string userId) => Place (userId, null, false);
		public DefaultCall callUser (string userId, IDictionary headers) => Place (userId, headers, false);
		public DefaultCall callUserVideo (string userId) => Place (userId, null, true);
		public DefaultCall callUserVideo (string userId, IDictionary headers) => Place (userId, headers, true);
		public DefaultCall callPhoneNumber (string number) => Place (number, null, false);
		public DefaultCall callPhoneNumber (string number, IDictionary headers) => Place (number, headers, false);
		public DefaultCall callSip (string sipAddress) => Place (sipAddress, null, false);
		public DefaultCall callSip (string sipAddress, IDictionary headers) => Place (sipAddress, headers, false);
		public DefaultCall callConference (string conferenceId) => Place (conferenceId, null, false);
		public DefaultCall callConference (string conferenceId, IDictionary headers) => Place (conferenceId, headers, false);

		/// <summary>The call of that id, or null.</summary>
		public DefaultCall getCall (string callId) => calls.TryGetValue (callId, out var call) ? call : null;

		DefaultCall Place (string destination, IDictionary headers, bool video)
		{
			var call = new DefaultCall (destination, headers, video);
			calls [call.callId] = call;
			return call;
		}

		// ---- the engine's (host's) part ----

		/// <summary>A call comes in from that user and is announced to every listener.</summary>
		public DefaultCall incomingCall (string fromUserId)
		{
			var call = Place (fromUserId, null, false);
			foreach (var l in listeners)
				JavaWorld.Call (l, "onIncomingCall", "(Lcom/galvalia/android/rtc/calling/CallClient;Lcom/galvalia/android/rtc/calling/Call;)V", this, call);
			return call;
		}
	}
}
