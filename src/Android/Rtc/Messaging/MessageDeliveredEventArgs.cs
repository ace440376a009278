/*
 * EventArgs holder that pairs a messaging client with delivery info. The constructor keeps both
 * references, and the two getters hand them back unchanged.
 */
using System;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	public class MessageDeliveredEventArgs : global::System.EventArgs
	{
		public MessageDeliveredEventArgs (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		/// <summary>
		/// No null check is made, so P0 or P1 is null whenever null was passed in.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0;
		public global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient P0 {
			get { return p0; }
		}

		global::Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfo p1;
		public global::Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfo P1 {
			get { return p1; }
		}
	}
}
