/*
 * Bridges a Java Message object to the managed IMessage interface in both directions. Managed
 * reads of Headers, MessageId, RecipientIds, SenderId, TextBody and Timestamp look up the Java
 * getter on the object's runtime class. Each method ID is looked up on first use and cached per
 * instance, and the getter's return value is converted to a managed value. The static n_ methods
 * serve calls coming from Java. Each one finds the managed IMessage for the handle, reads the
 * property, and returns a new local JNI reference. Their delegates are created lazily by the
 * Get…Handler methods.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/Message", DoNotGenerateAcw=true)]
	internal class IMessageInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Messaging.IMessage {

		/// <summary>
		/// Resolved once for the type. Validate uses it to refuse handles that are not Message
		/// instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/messaging/Message");
		/// <summary>
		/// Global reference to this object's own runtime class, which may be a subclass. It is used
		/// as ThresholdClass and as the class for every GetMethodID lookup.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Messaging.IMessage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type raises
		/// InvalidCastException and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.messaging.Message"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is freed only if still set, then cleared, so repeated
			// Dispose calls are harmless at this level.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global reference,
			// because the getters use it after this call returns. The local reference is then
			// deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the marshalling delegate for Java-side getHeaders calls once GetGetHeadersHandler
		/// has created it. The same lazy pattern repeats for each property below.
		/// </summary>
		static Delegate cb_getHeaders;
#pragma warning disable 0169
		static Delegate GetGetHeadersHandler ()
		{
			if (cb_getHeaders == null)
				cb_getHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaders);
			return cb_getHeaders;
		}

		static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, because the handle
			// belongs to the incoming Java call.
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java Map and returns it as a local reference,
			// which the Java caller then receives.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Headers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID. IntPtr.Zero means it has not been looked up yet, so the first read
		/// of Headers pays for the lookup.
		/// </summary>
		IntPtr id_getHeaders;
		public unsafe global::System.Collections.Generic.IDictionary<string, string> Headers {
			get {
				if (id_getHeaders == IntPtr.Zero)
					id_getHeaders = JNIEnv.GetMethodID (class_ref, "getHeaders", "()Ljava/util/Map;");
				// The Map comes back as a local reference, and TransferLocalRef gives it to the
				// JavaDictionary wrapper. Each read calls into Java again rather than reusing an
				// earlier result.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getHeaders), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessageId;
#pragma warning disable 0169
		static Delegate GetGetMessageIdHandler ()
		{
			if (cb_getMessageId == null)
				cb_getMessageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageId);
			return cb_getMessageId;
		}

		static IntPtr n_GetMessageId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed value and returns it as a local
			// reference for the caller.
			return JNIEnv.NewString (__this.MessageId);
		}
#pragma warning restore 0169

		IntPtr id_getMessageId;
		public unsafe string MessageId {
			get {
				if (id_getMessageId == IntPtr.Zero)
					id_getMessageId = JNIEnv.GetMethodID (class_ref, "getMessageId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, frees the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMessageId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRecipientIds;
#pragma warning disable 0169
		static Delegate GetGetRecipientIdsHandler ()
		{
			if (cb_getRecipientIds == null)
				cb_getRecipientIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecipientIds);
			return cb_getRecipientIds;
		}

		static IntPtr n_GetRecipientIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted to a java.util.List and returned as a local reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.RecipientIds);
		}
#pragma warning restore 0169

		IntPtr id_getRecipientIds;
		public unsafe global::System.Collections.Generic.IList<string> RecipientIds {
			get {
				if (id_getRecipientIds == IntPtr.Zero)
					id_getRecipientIds = JNIEnv.GetMethodID (class_ref, "getRecipientIds", "()Ljava/util/List;");
				// Same pattern as Headers. The returned List reference is owned by the JavaList
				// wrapper, and every read calls getRecipientIds afresh.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getRecipientIds), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSenderId;
#pragma warning disable 0169
		static Delegate GetGetSenderIdHandler ()
		{
			if (cb_getSenderId == null)
				cb_getSenderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSenderId);
			return cb_getSenderId;
		}

		static IntPtr n_GetSenderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sender ID goes back to Java as a newly created string reference.
			return JNIEnv.NewString (__this.SenderId);
		}
#pragma warning restore 0169

		IntPtr id_getSenderId;
		public unsafe string SenderId {
			get {
				if (id_getSenderId == IntPtr.Zero)
					id_getSenderId = JNIEnv.GetMethodID (class_ref, "getSenderId", "()Ljava/lang/String;");
				// Reads getSenderId through the cached method ID and converts the result to a
				// managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSenderId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTextBody;
#pragma warning disable 0169
		static Delegate GetGetTextBodyHandler ()
		{
			if (cb_getTextBody == null)
				cb_getTextBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextBody);
			return cb_getTextBody;
		}

		static IntPtr n_GetTextBody (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed text body to Java as a new local string reference.
			return JNIEnv.NewString (__this.TextBody);
		}
#pragma warning restore 0169

		IntPtr id_getTextBody;
		public unsafe string TextBody {
			get {
				if (id_getTextBody == IntPtr.Zero)
					id_getTextBody = JNIEnv.GetMethodID (class_ref, "getTextBody", "()Ljava/lang/String;");
				// A fresh Java call on each read. The local string reference is released once it
				// has been copied into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTextBody), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Messaging.IMessage __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Date wrapper is already a Java object, so only a local JNI reference to it is
			// returned.
			return JNIEnv.ToLocalJniHandle (__this.Timestamp);
		}
#pragma warning restore 0169

		IntPtr id_getTimestamp;
		public unsafe global::Java.Util.Date Timestamp {
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()Ljava/util/Date;");
				// GetObject wraps the returned java.util.Date reference, taking ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTimestamp), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
