/*
 * Wraps a Java object that implements the message client listener interface so .NET code can
 * invoke its five callbacks through JNI. It also provides the static n_ entry points through which
 * Java invocations of the same callbacks reach a .NET implementation. Construction validates the
 * handle against the interface class and keeps a global reference to the object's runtime class.
 * ThresholdClass returns that reference, each callback's method ID is resolved against it once and
 * cached per instance, and Dispose drops it. Outgoing calls put object arguments straight into
 * JValue slots, but a string or list argument first becomes a temporary Java local reference that
 * is deleted once the call returns. Incoming calls turn each raw handle back into a managed
 * interface, string or IList without taking ownership, then forward.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClientListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/MessageClientListener", DoNotGenerateAcw=true)]
	internal class IMessageClientListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener {

		/// <summary>
		/// Looked up once, at type initialisation, and used only by Validate for the instance-of
		/// test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/messaging/MessageClientListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is set in the constructor and
		/// zeroed by Dispose. Every GetMethodID below uses it, so method IDs come from the concrete
		/// class rather than from the interface.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageClientListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object that Java.Lang.Object associates with the handle; transfer
		/// says whether that object takes over the handle.
		/// </summary>
		public static Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle, so a mismatched object fails with
		/// InvalidCastException naming its real Java class, and no wrapper is left half built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.messaging.MessageClientListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset keep repeated Dispose calls from deleting the same
			// global reference twice; the base call then deals with the instance handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference for the object's lifetime, and the local one is
			// freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to onIncomingMessage; it stays null until the getter
		/// below first builds it.
		/// </summary>
		static Delegate cb_onIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_;
		/// <summary>
		/// Builds the delegate once with JNINativeWrapper.CreateDelegate and reuses it afterwards.
		/// The four IntPtr parameters are the JNI environment, the Java this, and the client and
		/// message handles.
		/// </summary>
		static Delegate GetOnIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Handler ()
		{
			if (cb_onIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_ == null)
				cb_onIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_);
			return cb_onIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_;
		}

		/// <summary>
		/// Wraps this, the client and the message with DoNotTransfer, leaving the JNI references
		/// with the caller, then forwards to OnIncomingMessage on the .NET object.
		/// </summary>
		static void n_OnIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnIncomingMessage (p0, p1);
		}

		/// <summary>
		/// Zero until the first OnIncomingMessage call resolves it; it is cached per instance, not
		/// shared across invokers.
		/// </summary>
		IntPtr id_onIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_;
		/// <summary>
		/// The two object arguments fill a two-slot stack array in the descriptor's order, client
		/// then message; the trailing V in the descriptor marks the void return.
		/// </summary>
		public unsafe void OnIncomingMessage (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1)
		{
			if (id_onIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_ == IntPtr.Zero)
				id_onIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_ = JNIEnv.GetMethodID (class_ref, "onIncomingMessage", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onMessageDelivered, created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_onMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_;
		static Delegate GetOnMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_Handler ()
		{
			if (cb_onMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_ == null)
				cb_onMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_);
			return cb_onMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_;
		}

		/// <summary>
		/// The second handle is wrapped as the delivery-info interface rather than as a message;
		/// neither wrapper takes ownership away from the Java caller.
		/// </summary>
		static void n_OnMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageDelivered (p0, p1);
		}

		IntPtr id_onMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_;
		/// <summary>
		/// Resolved once against class_ref, then invoked with the client and delivery-info handles
		/// in that order.
		/// </summary>
		public unsafe void OnMessageDelivered (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfo p1)
		{
			if (id_onMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_ == IntPtr.Zero)
				id_onMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageDelivered", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/MessageDeliveryInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_, __args);
		}

		static Delegate cb_onMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_;
		/// <summary>
		/// The Action has five IntPtr parameters: the JNI environment, the Java this and three
		/// arguments, matching the three object types listed in the descriptor.
		/// </summary>
		static Delegate GetOnMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_Handler ()
		{
			if (cb_onMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_ == null)
				cb_onMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_);
			return cb_onMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_;
		}

		/// <summary>
		/// Converts the client, message and failure-info handles without taking ownership, then
		/// forwards all three unchanged.
		/// </summary>
		static void n_OnMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfo p2 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageFailed (p0, p1, p2);
		}

		IntPtr id_onMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_;
		/// <summary>
		/// A three-slot JValue array carries the client, the message and the failure info. No
		/// temporary references are needed because all three are already Java-backed objects.
		/// </summary>
		public unsafe void OnMessageFailed (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, global::Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfo p2)
		{
			if (id_onMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_ == IntPtr.Zero)
				id_onMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageFailed", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Lcom/galvalia/android/rtc/messaging/MessageFailureInfo;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onMessageSent, whose third argument is a
		/// java.lang.String.
		/// </summary>
		static Delegate cb_onMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_;
		static Delegate GetOnMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_Handler ()
		{
			if (cb_onMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_ == null)
				cb_onMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_);
			return cb_onMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_;
		}

		static void n_OnMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third handle is turned into a .NET string with JNIEnv.GetString rather than
			// wrapped as a Java object; DoNotTransfer leaves the Java reference with the caller.
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageSent (p0, p1, p2);
		}

		IntPtr id_onMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_;
		/// <summary>
		/// Unlike the other callbacks, the string argument has to be turned into a Java object
		/// before it can go into a JValue slot.
		/// </summary>
		public unsafe void OnMessageSent (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, string p2)
		{
			if (id_onMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_ == IntPtr.Zero)
				id_onMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMessageSent", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Ljava/lang/String;)V");
			// NewString creates a Java local reference for the string, and that reference must
			// still be alive when CallVoidMethod runs.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_, __args);
			// Deleted only after the call returns. Deleting it earlier would hand Java a dead
			// reference, and skipping the delete would leave one more local reference in the frame
			// on every call.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for Java calls to onShouldSendPushData, whose third argument is a
		/// java.util.List.
		/// </summary>
		static Delegate cb_onShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_;
		static Delegate GetOnShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_Handler ()
		{
			if (cb_onShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_ == null)
				cb_onShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_);
			return cb_onShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_;
		}

		static void n_OnShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle presents the Java list as an IList of push pairs without
			// taking ownership of the reference. The descriptor says only java.util.List, so the
			// IPushPair element type exists only on the .NET side.
			global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p2 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.IPushPair>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnShouldSendPushData (p0, p1, p2);
		}

		IntPtr id_onShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_;
		public unsafe void OnShouldSendPushData (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient p0, global::Com.Galvalia.Android.Rtc.Messaging.IMessage p1, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p2)
		{
			if (id_onShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_ == IntPtr.Zero)
				id_onShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onShouldSendPushData", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Ljava/util/List;)V");
			// ToLocalJniHandle turns the .NET list into a Java list local reference. As with the
			// string in OnMessageSent, it is passed in the third slot and deleted right after
			// CallVoidMethod.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.IPushPair>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
