/*
 * EventArgs holder for a client, a message and a list of push pairs. The constructor keeps them as
 * given, and getters P0 to P2 expose them.
 */
using System;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	public class ShouldSendPushDataEventArgs : global::System.EventArgs
	{
		public ShouldSendPushDataEventArgs (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0;
		public global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient P0 {
			get { return p0; }
		}

		global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1;
		public global::Com.Galvalia.Android.Rtc.Messaging.IMessage P1 {
			get { return p1; }
		}

		/// <summary>
		/// Only the list reference is stored, not a copy, so any change made to that list after
		/// construction shows through P2.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p2;
		public global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> P2 {
			get { return p2; }
		}
	}
}
