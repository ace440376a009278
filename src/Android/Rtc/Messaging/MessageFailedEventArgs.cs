/*
 * EventArgs holder for a client, a message and failure info. The constructor stores them in the
 * order given, and P0, P1 and P2 expose them without any check or change.
 */
using System;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	public class MessageFailedEventArgs : global::System.EventArgs
	{
		public MessageFailedEventArgs (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, global::Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfo p2)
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
		/// P2 carries the failure info, and nothing in this class changes it after construction.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfo p2;
		public global::Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfo P2 {
			get { return p2; }
		}
	}
}
