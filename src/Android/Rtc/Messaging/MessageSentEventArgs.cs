/*
 * EventArgs holder for a client, a message and a string. The constructor stores all three, and
 * read-only getters P0 to P2 return them.
 */
using System;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	public class MessageSentEventArgs : global::System.EventArgs
	{
		public MessageSentEventArgs (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, string p2)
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
		/// Unlike the other two fields, this is a plain .NET string rather than a Java-backed
		/// object; it holds whatever string was passed in, null included.
		/// </summary>
		string p2;
		public string P2 {
			get { return p2; }
		}
	}
}
