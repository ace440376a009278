/*
 * Lets managed code call a Java object that implements MessagingEventListener, and routes Java
 * calls on managed listeners back to their C# methods. The constructor checks the handle against
 * the interface class and keeps a global reference to the object's own class. Each outgoing method
 * looks up its JNI method ID on that class once, packs its arguments into a stack array of JValue
 * and calls through JNI. The static n_ methods are the incoming path: they turn Java arguments
 * into managed peers, or into a list wrapper, and pass them on through the interface.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']"
	[Register ("com/galvalia/android/rtc/internal/natives/MessagingEventListener", DoNotGenerateAcw=true)]
	internal class IMessagingEventListenerInvoker : Java.Lang.Object, IMessagingEventListener {
		/// <summary>
		/// Global reference to the listener interface class, looked up when the type is
		/// initialised; Validate uses it for instance checks.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/MessagingEventListener"); 
		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID below is
		/// resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Reports the class held in class_ref, which is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessagingEventListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a handle, which may be an existing managed listener or a
		/// new invoker. The transfer argument says whether the caller hands over its reference.
		/// </summary>
		public static IMessagingEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMessagingEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle whose object does not implement
			// MessagingEventListener fails with InvalidCastException before the base class takes
			// ownership.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.MessagingEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference once and zeroes it, so a repeated Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs after class_ref is cleared, so the wrapper's own handle is released last.
			base.Dispose (disposing);
		}

		public IMessagingEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass would be freed when the current JNI frame
			// returns. The global copy keeps class_ref valid for later calls, and the local
			// reference is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Per-instance cache of the method ID, zero until the first call. It must be per instance
		/// because it belongs to class_ref.
		/// </summary>
		IntPtr id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onIncomingMessage' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage']]"
		[Register ("onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V", "GetOnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Handler")]
		unsafe public void OnIncomingMessage (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0)
		{
			// The signature (Lcom/.../NativeMessage;)V means one object parameter and a void
			// return. GetMethodID needs it to match the Java declaration exactly.
			if (id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ == IntPtr.Zero)
				id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ = JNIEnv.GetMethodID (class_ref, "onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V");
			// One JValue per parameter, allocated on the stack for this call. The NativeMessage is
			// passed by its existing handle, so there is no reference to free afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call dispatches virtually on Handle, so the implementing class's method runs.
			JNIEnv.CallVoidMethod  (Handle, id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_, __args);
		}
		/// <summary>
		/// Static, so the delegate registered with the runtime stays reachable.
		/// </summary>
		static Delegate cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute, not from C# code.
		/// JNINativeWrapper.CreateDelegate wraps n_OnIncomingMessage so the runtime can bind it to
		/// the Java method.
		/// </summary>
		static Delegate GetOnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Handler ()
		{
			// Null until the runtime first asks for the handler; later requests return the same
			// delegate.
			if (cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ == null)
				cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_);
			return cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;
		}

		/// <summary>
		/// Called from Java with the listener and the message as references owned by the Java
		/// caller, hence DoNotTransfer on both lookups. The managed peers then go to the interface
		/// method, so a managed listener's OnIncomingMessage runs.
		/// </summary>
		static void n_OnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnIncomingMessage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onMessageDelivered, resolved lazily against class_ref like the others.
		/// </summary>
		IntPtr id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageDelivered' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessageInfo']]"
		[Register ("onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler")]
		unsafe public void OnMessageDelivered (MessageInfo p0)
		{
			// Looked up only on the first call; later calls reuse the ID stored in the field.
			if (id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == IntPtr.Zero)
				id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V");
			// The MessageInfo goes into a single JValue slot by its handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_, __args);
		}
		static Delegate cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for n_OnMessageDelivered the first time the runtime asks
		/// for it.
		/// </summary>
		static Delegate GetOnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler ()
		{
			if (cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == null)
				cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_);
			return cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		}

		/// <summary>
		/// Turns the Java MessageInfo reference into its managed peer without taking ownership,
		/// then forwards it to the listener.
		/// </summary>
		static void n_OnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageDelivered (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onMessageFailed, whose signature takes a NativeMessage, then a
		/// MessageError, and returns void.
		/// </summary>
		IntPtr id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageFailed' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.MessageError']]"
		[Register ("onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V", "GetOnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_Handler")]
		unsafe public void OnMessageFailed (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, MessageError p1)
		{
			if (id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ == IntPtr.Zero)
				id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ = JNIEnv.GetMethodID (class_ref, "onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V");
			// Two slots in parameter order: index 0 holds the message and index 1 the error.
			// Swapping them would pass objects of the wrong class to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_, __args);
		}
		/// <summary>
		/// Static cache of the four-argument delegate: JNI environment, target, message and error.
		/// </summary>
		static Delegate cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;
#pragma warning disable 0169
		static Delegate GetOnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_Handler ()
		{
			// The Action type must match n_OnMessageFailed exactly: two IntPtr slots for the JNI
			// environment and the target, then one per Java parameter.
			if (cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ == null)
				cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_);
			return cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;
		}

		/// <summary>
		/// Resolves the listener, the message and the error as managed peers, none of them taking
		/// the Java caller's reference.
		/// </summary>
		static void n_OnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageFailed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onMessageSent, resolved once per instance from class_ref.
		/// </summary>
		IntPtr id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageSent' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.MessageInfo']]"
		[Register ("onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler")]
		unsafe public void OnMessageSent (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, MessageInfo p1)
		{
			if (id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == IntPtr.Zero)
				id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V");
			// Same layout as OnMessageFailed: the message first, then the MessageInfo.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Dispatches virtually on the wrapped object with the two-slot argument array.
			JNIEnv.CallVoidMethod  (Handle, id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_, __args);
		}
		static Delegate cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native delegate for n_OnMessageSent on first use and keeps it in its static
		/// field.
		/// </summary>
		static Delegate GetOnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler ()
		{
			if (cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == null)
				cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_);
			return cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		}

		/// <summary>
		/// Both object arguments become managed peers with DoNotTransfer before the listener's
		/// OnMessageSent is called.
		/// </summary>
		static void n_OnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageSent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onShouldSendPushData. The JNI signature carries only java.util.List,
		/// without the element type.
		/// </summary>
		IntPtr id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onShouldSendPushData' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='java.util.List&lt;com.galvalia.android.rtc.internal.natives.PushPayloadDataPair&gt;']]"
		[Register ("onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V", "GetOnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_Handler")]
		unsafe public void OnShouldSendPushData (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::System.Collections.Generic.IList<PushPayloadDataPair> p1)
		{
			if (id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ == IntPtr.Zero)
				id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V");
			// The managed list becomes a Java list local reference before the call and is deleted
			// after it, so each call frees the reference it made.
			IntPtr native_p1 = JavaList<PushPayloadDataPair>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The NativeMessage goes in by its handle, and the list by the new local reference.
			JNIEnv.CallVoidMethod  (Handle, id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		static Delegate cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_OnShouldSendPushData, creating it on first use.
		/// </summary>
		static Delegate GetOnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_Handler ()
		{
			if (cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ == null)
				cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_);
			return cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming java.util.List as an IList&lt;PushPayloadDataPair&gt; through
		/// FromJniHandle, leaving the caller's reference untouched. It then forwards the list with
		/// the message to the listener.
		/// </summary>
		static void n_OnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<PushPayloadDataPair> p1 = JavaList<PushPayloadDataPair>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnShouldSendPushData (p0, p1);
		}
#pragma warning restore 0169

	}
}
