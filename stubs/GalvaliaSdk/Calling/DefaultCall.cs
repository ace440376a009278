// Stands in for the SDK's Call: one call in the in-memory call engine and its listeners.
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
		public readonly string callId = Guid.NewGuid ().ToString (), remoteUserId;
		public readonly IDictionary headers;
		public readonly bool videoOffered;

		public DefaultCall (string remoteUserId, IDictionary headers, bool videoOffered)
		{
			this.remoteUserId = remoteUserId;
			this.headers = headers;
			this.videoOffered = videoOffered;
		}

		public void addCallListener (object listener) => listeners.Add (listener);

		// ---- the engine's (host's) part ----

		public void progress () => Tell ("onCallProgressing");
		public void establish () => Tell ("onCallEstablished");
		public void end () => Tell ("onCallEnded");

		/// <summary>The callee is offline: listeners are asked to push the call id to each of its devices' push data.</summary>
		public void calleeOffline (IList pushData)
		{
			var payload = (sbyte []) (Array) Encoding.UTF8.GetBytes (callId);
			var pairs = pushData.Cast<string> ().Select (d => (object) new DefaultPushPair (payload, d)).ToList ();
			foreach (var l in listeners)
				JavaWorld.Call (l, "onShouldSendPushNotification", "(Lcom/galvalia/android/rtc/calling/Call;Ljava/util/List;)V", this, pairs);
		}

		void Tell (string callback)
		{
			foreach (var l in listeners)
				JavaWorld.Call (l, callback, "(Lcom/galvalia/android/rtc/calling/Call;)V", this);
		}
	}
}
