/*
 * Wraps a Java object that implements the messaging client interface so .NET code can call its
 * three methods through JNI. It also supplies static entry points that let Java calls on those
 * methods reach a .NET implementation. The constructor checks the handle against the interface
 * class, then keeps the object's runtime class as a global reference; every method-ID lookup and
 * ThresholdClass use that reference, and Dispose releases it. Each outgoing call resolves its
 * method ID on first use, caches it, packs the arguments into a stack-allocated JValue array and
 * invokes the void Java method. Each incoming path pairs a lazily created, cached delegate with an
 * n_ method that wraps the raw handles and forwards the call.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/MessageClient", DoNotGenerateAcw=true)]
	internal class IMessageClientInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient {

		/// <summary>
		/// Resolved once, when the type is initialised. Validate tests incoming handles against
		/// this interface class, while method IDs are looked up on the per-instance class_ref
		/// instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/messaging/MessageClient");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object; it is zero until
		/// the constructor sets it and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageClientInvoker); }
		}

		/// <summary>
		/// Returns the managed object that Java.Lang.Object associates with the handle; transfer
		/// decides whether that object takes over the handle.
		/// </summary>
		public static Com.Galvalia.Android.Rtc.Messaging.IMessageClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state exists; the message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.messaging.MessageClient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is deleted only when one is held, and the field is then zeroed
			// so a second Dispose cannot delete it twice; the base call then handles the instance
			// handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET addMessageClientListener path; it stays null until
		/// the handler getter first runs.
		/// </summary>
		static Delegate cb_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		/// <summary>
		/// Builds the delegate through JNINativeWrapper on the first request and returns that same
		/// instance afterwards. Its three IntPtr parameters are the JNI environment, the Java this
		/// and the listener handle.
		/// </summary>
		static Delegate GetAddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler ()
		{
			if (cb_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ == null)
				cb_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_);
			return cb_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		}

		/// <summary>
		/// Wraps both raw handles with DoNotTransfer, so the JNI references stay owned by the
		/// caller, then forwards to AddMessageClientListener on the .NET object.
		/// </summary>
		static void n_AddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddMessageClientListener (p0);
		}

		/// <summary>
		/// Per-instance method ID; it is zero until the first call resolves it against class_ref.
		/// </summary>
		IntPtr id_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		/// <summary>
		/// The descriptor "(L...MessageClientListener;)V" means one object argument and a void
		/// return. The listener travels as its Java handle in a one-slot JValue array.
		/// </summary>
		public unsafe void AddMessageClientListener (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener p0)
		{
			if (id_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ == IntPtr.Zero)
				id_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ = JNIEnv.GetMethodID (class_ref, "addMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_, __args);
		}

		static Delegate cb_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		static Delegate GetRemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler ()
		{
			if (cb_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ == null)
				cb_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_);
			return cb_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		}

		/// <summary>
		/// Same conversion as the add path, ending in RemoveMessageClientListener on the .NET
		/// object.
		/// </summary>
		static void n_RemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMessageClientListener (p0);
		}

		IntPtr id_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		/// <summary>
		/// Mirrors AddMessageClientListener with its own cached method ID for
		/// removeMessageClientListener.
		/// </summary>
		public unsafe void RemoveMessageClientListener (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener p0)
		{
			if (id_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ == IntPtr.Zero)
				id_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ = JNIEnv.GetMethodID (class_ref, "removeMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_, __args);
		}

		static Delegate cb_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_;
		static Delegate GetSend_Lcom_galvalia_android_rtc_messaging_WritableMessage_Handler ()
		{
			if (cb_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ == null)
				cb_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Lcom_galvalia_android_rtc_messaging_WritableMessage_);
			return cb_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_;
		}

		static void n_Send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as the concrete WritableMessage class rather than as an
			// interface.
			global::Com.Galvalia.Android.Rtc.Messaging.WritableMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.WritableMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}

		IntPtr id_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_;
		/// <summary>
		/// Resolves send on first use with a single WritableMessage argument, then calls it on the
		/// wrapped object with the message's handle.
		/// </summary>
		public unsafe void Send (global::Com.Galvalia.Android.Rtc.Messaging.WritableMessage p0)
		{
			if (id_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ == IntPtr.Zero)
				id_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ = JNIEnv.GetMethodID (class_ref, "send", "(Lcom/galvalia/android/rtc/messaging/WritableMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_, __args);
		}

	}
}
