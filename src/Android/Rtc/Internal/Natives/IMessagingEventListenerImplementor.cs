/*
 * Turns five Java listener callbacks into EventHandler calls. IMessagingEventListenerImplementor
 * is registered as a Java class, and its constructor creates the matching Java object. When Java
 * invokes a listener method, the implementor wraps the arguments in one of the EventArgs classes.
 * It then passes them, with the stored sender, to the handler field for that callback. __IsEmpty
 * lets callers tell when no handler remains.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives {
	/// <summary>
	/// Holds the NativeMessage of an incoming message. Each EventArgs class here only stores what
	/// the listener was given and exposes it read-only through P0 and, where present, P1.
	/// </summary>
	public class IncomingMessageEventArgs : EventArgs {
		public IncomingMessageEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0)
		{
			this.p0 = p0;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage P0 {
			get { return p0; }
		}
	}

	public class MessageDeliveredEventArgs : EventArgs {
		public MessageDeliveredEventArgs (MessageInfo p0)
		{
			this.p0 = p0;
		}

		global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p0;
		public global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo P0 {
			get { return p0; }
		}
	}

	public class MessageFailedEventArgs : EventArgs {
		public MessageFailedEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, MessageError p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage P0 {
			get { return p0; }
		}

		global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError p1;
		public global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError P1 {
			get { return p1; }
		}
	}

	public class MessageSentEventArgs : EventArgs {
		public MessageSentEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, MessageInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage P0 {
			get { return p0; }
		}

		global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p1;
		public global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo P1 {
			get { return p1; }
		}
	}

	public class ShouldSendPushDataEventArgs : EventArgs {
		public ShouldSendPushDataEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::System.Collections.Generic.IList<PushPayloadDataPair> p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage P0 {
			get { return p0; }
		}

		global::System.Collections.Generic.IList<PushPayloadDataPair> p1;
		public global::System.Collections.Generic.IList<PushPayloadDataPair> P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Registered under its own Java class name, so each instance has a Java object of that class
	/// that can be handed to Java as the listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/galvalia/android/rtc/internal/natives/MessagingEventListenerImplementor")]
	internal sealed class IMessagingEventListenerImplementor : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener {

		/// <summary>
		/// Passed as the sender to every handler; set once by the constructor.
		/// </summary>
		object sender;

		public IMessagingEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/internal/natives/MessagingEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The base constructor takes ownership of the local reference from
			// StartCreateInstance. FinishCreateInstance then runs the Java no-argument constructor
			// on Handle, so it must come after the base constructor.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnIncomingMessage (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0)
		{
			// Copying the field first means a handler removed on another thread between the check
			// and the call cannot cause a NullReferenceException. With no handler set, the
			// callback is dropped.
			var __h = OnIncomingMessageHandler;
			if (__h != null)
				__h (this.sender, new IncomingMessageEventArgs (p0));
		}

		/// <summary>
		/// A public field rather than an event, so callers assign or combine it directly; null
		/// means nobody listens.
		/// </summary>
		public EventHandler<IncomingMessageEventArgs> OnIncomingMessageHandler;

		public void OnMessageDelivered (MessageInfo p0)
		{
			var __h = OnMessageDeliveredHandler;
			if (__h != null)
				__h (this.sender, new MessageDeliveredEventArgs (p0));
		}

		public EventHandler<MessageDeliveredEventArgs> OnMessageDeliveredHandler;

		public void OnMessageFailed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, MessageError p1)
		{
			var __h = OnMessageFailedHandler;
			if (__h != null)
				__h (this.sender, new MessageFailedEventArgs (p0, p1));
		}

		public EventHandler<MessageFailedEventArgs> OnMessageFailedHandler;

		public void OnMessageSent (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, MessageInfo p1)
		{
			var __h = OnMessageSentHandler;
			if (__h != null)
				__h (this.sender, new MessageSentEventArgs (p0, p1));
		}

		public EventHandler<MessageSentEventArgs> OnMessageSentHandler;

		public void OnShouldSendPushData (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::System.Collections.Generic.IList<PushPayloadDataPair> p1)
		{
			var __h = OnShouldSendPushDataHandler;
			if (__h != null)
				__h (this.sender, new ShouldSendPushDataEventArgs (p0, p1));
		}

		public EventHandler<ShouldSendPushDataEventArgs> OnShouldSendPushDataHandler;

		internal static bool __IsEmpty (IMessagingEventListenerImplementor value)
		{
			// True only when all five handler fields are null, for example after every subscriber
			// has been removed.
			return value.OnIncomingMessageHandler == null && value.OnMessageDeliveredHandler == null && value.OnMessageFailedHandler == null && value.OnMessageSentHandler == null && value.OnShouldSendPushDataHandler == null;
		}
	}
}
