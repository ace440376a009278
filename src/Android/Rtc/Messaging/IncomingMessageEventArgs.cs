/*
 * Read-only EventArgs holder for a messaging client and a message. The constructor stores both
 * references, and P0 and P1 return them unchanged.
 */
using System;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	public class IncomingMessageEventArgs : global::System.EventArgs
	{
		public IncomingMessageEventArgs (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		/// <summary>
		/// P0 is the client and P1 the message; neither is checked for null.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0;
		public global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient P0 {
			get { return p0; }
		}

		global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1;
		public global::Com.Galvalia.Android.Rtc.Messaging.IMessage P1 {
			get { return p1; }
		}
	}
}
