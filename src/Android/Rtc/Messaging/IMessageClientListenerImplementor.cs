/*
 * Turns the Java listener callbacks into .NET events. The constructor creates a Java peer of a
 * separately registered class. Each of the five callback methods wraps its arguments in an
 * event-args object and passes them to the matching public handler field. The handler receives the
 * stored sender as its source, not this adapter. A callback whose handler field is null is
 * dropped, and __IsEmpty tells the owner when no handler remains.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	[global::Android.Runtime.Register ("mono/com/galvalia/android/rtc/messaging/MessageClientListenerImplementor")]
	internal sealed class IMessageClientListenerImplementor : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener {

		/// <summary>
		/// Object passed as the event source to every handler. It is set once in the constructor
		/// and never changed.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java instance is built in two steps. StartCreateInstance allocates it with the
		/// no-argument constructor signature and hands its local reference to the base class with
		/// TransferLocalRef. FinishCreateInstance then runs that constructor on the wrapped handle.
		/// </summary>
		public IMessageClientListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/messaging/MessageClientListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnIncomingMessage (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1)
		{
			// The field is copied into a local first, so a handler cleared between the null check
			// and the call cannot lead to invoking null.
			var __h = OnIncomingMessageHandler;
			if (__h != null)
				__h (this.sender, new IncomingMessageEventArgs (p0, p1));
		}

		/// <summary>
		/// Plain public delegate field, not an event, so an assignment replaces any handler stored
		/// before it.
		/// </summary>
		public EventHandler<IncomingMessageEventArgs> OnIncomingMessageHandler;

		public void OnMessageDelivered (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfo p1)
		{
			var __h = OnMessageDeliveredHandler;
			if (__h != null)
				__h (this.sender, new MessageDeliveredEventArgs (p0, p1));
		}

		public EventHandler<MessageDeliveredEventArgs> OnMessageDeliveredHandler;

		public void OnMessageFailed (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, global::Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfo p2)
		{
			var __h = OnMessageFailedHandler;
			if (__h != null)
				__h (this.sender, new MessageFailedEventArgs (p0, p1, p2));
		}

		public EventHandler<MessageFailedEventArgs> OnMessageFailedHandler;

		public void OnMessageSent (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, string p2)
		{
			var __h = OnMessageSentHandler;
			if (__h != null)
				__h (this.sender, new MessageSentEventArgs (p0, p1, p2));
		}

		public EventHandler<MessageSentEventArgs> OnMessageSentHandler;

		public void OnShouldSendPushData (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p2)
		{
			var __h = OnShouldSendPushDataHandler;
			if (__h != null)
				__h (this.sender, new ShouldSendPushDataEventArgs (p0, p1, p2));
		}

		public EventHandler<ShouldSendPushDataEventArgs> OnShouldSendPushDataHandler;

		/// <summary>
		/// Returns true only when all five handler fields are null. It reads fields of value
		/// directly, so a null argument throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IMessageClientListenerImplementor value)
		{
			return value.OnIncomingMessageHandler == null && value.OnMessageDeliveredHandler == null && value.OnMessageFailedHandler == null && value.OnMessageSentHandler == null && value.OnShouldSendPushDataHandler == null;
		}
	}
}
