/*
 * Wraps a Java messaging object so C# code can call its dispose, sendMessage, setEventListener and
 * tryScheduleRetryFailedMessages methods over JNI, and so Java can call back into C# subclasses
 * that override them. Each outgoing call looks up its JNI method ID once, caches it in a static
 * field, and then picks virtual or non-virtual dispatch by comparing the runtime type with
 * Messaging. The n_ callbacks turn raw JNI handles into managed strings and arrays, call the
 * virtual C# method, then copy array contents back. All five events share one listener implementor
 * held in weak_implementor_SetEventListener. The first subscription registers that implementor
 * with Java through SetEventListener, and removing the final handler clears it with
 * SetEventListener(null).
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/Messaging", DoNotGenerateAcw=true)]
	public class Messaging : NativeProxy {
		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessagingEventListener']]

		public event EventHandler<IncomingMessageEventArgs> IncomingMessage {
			// AddEventHandler reuses the implementor in weak_implementor_SetEventListener while it
			// is still alive; otherwise it builds one with
			// __CreateIMessagingEventListenerImplementor and passes it to SetEventListener. Only
			// then is the handler attached to OnIncomingMessageHandler. Subscribing to any of the
			// five events goes through this same field, so Java only ever sees a single listener
			// object.
			add { global::Java.Interop.EventHelper.AddEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor>(
					ref weak_implementor_SetEventListener, 
					__CreateIMessagingEventListenerImplementor,
					SetEventListener, 
					(h) => h.OnIncomingMessageHandler += value);
			}
			// Detaches the handler from the shared implementor. When __IsEmpty reports that no
			// handler of any of the five events remains, the lambda calls SetEventListener(null),
			// so Java stops delivering callbacks to the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
					ref weak_implementor_SetEventListener, 
					Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnIncomingMessageHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessagingEventListener']]

		public event EventHandler<MessageDeliveredEventArgs> MessageDelivered {
			// Same shared-implementor pattern as IncomingMessage, attaching to
			// OnMessageDeliveredHandler. If this is the first subscription of any event, the Java
			// listener is registered here.
			add { global::Java.Interop.EventHelper.AddEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor>(
					ref weak_implementor_SetEventListener, 
					__CreateIMessagingEventListenerImplementor,
					SetEventListener, 
					(h) => h.OnMessageDeliveredHandler += value);
			}
			// Clears the Java listener only when this removal leaves the implementor with no
			// handlers at all, including those of the other four events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
					ref weak_implementor_SetEventListener, 
					Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnMessageDeliveredHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessagingEventListener']]

		public event EventHandler<MessageFailedEventArgs> MessageFailed {
			// Subscribes to failure callbacks through the same implementor, creating and
			// registering it with Java if none is alive yet.
			add { global::Java.Interop.EventHelper.AddEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor>(
					ref weak_implementor_SetEventListener, 
					__CreateIMessagingEventListenerImplementor,
					SetEventListener, 
					(h) => h.OnMessageFailedHandler += value);
			}
			// Removal mirrors the other events: the listener stays registered while any other
			// event still has handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
					ref weak_implementor_SetEventListener, 
					Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnMessageFailedHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessagingEventListener']]

		public event EventHandler<MessageSentEventArgs> MessageSent {
			// Attaches to OnMessageSentHandler on the shared implementor; a later subscription to
			// another event reuses the same object instead of replacing the Java listener.
			add { global::Java.Interop.EventHelper.AddEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor>(
					ref weak_implementor_SetEventListener, 
					__CreateIMessagingEventListenerImplementor,
					SetEventListener, 
					(h) => h.OnMessageSentHandler += value);
			}
			// Once the implementor is empty, the Java listener is set to null; a later add creates
			// a new implementor and registers it again.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
					ref weak_implementor_SetEventListener, 
					Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnMessageSentHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessagingEventListener']]

		public event EventHandler<ShouldSendPushDataEventArgs> ShouldSendPushData {
			// Attaches to OnShouldSendPushDataHandler through the same single Java listener that
			// serves the other four events.
			add { global::Java.Interop.EventHelper.AddEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor>(
					ref weak_implementor_SetEventListener, 
					__CreateIMessagingEventListenerImplementor,
					SetEventListener, 
					(h) => h.OnShouldSendPushDataHandler += value);
			}
			// Detaches the push-data handler, and clears the Java listener if nothing else is
			// subscribed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
					ref weak_implementor_SetEventListener, 
					Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnShouldSendPushDataHandler -= value);
			}
		}

		/// <summary>
		/// Holds the cached Java class reference. It stays IntPtr.Zero until class_ref is first
		/// read, and is then shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class reference on the first
				// lookup and return the stored value on later reads.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/Messaging", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls when the runtime type is a C# subclass, so the
		/// Java implementation runs instead of recursing into a C# override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each call method: an exact match means no C# subclass is
		/// involved, so a plain virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Messaging); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
		/// JNI handle or leaves it with the caller.
		/// </summary>
		protected Messaging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector delegate for dispose, created once by GetDisposeHandler and then reused. The
		/// Register attribute on Dispose names that method so the runtime can wire Java calls to
		/// n_Dispose.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Entry point Java uses to reach a C# override of Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the calling JNI frame, so the
			// wrapper found here does not free it.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual void Dispose ()
		{
			// The method ID is looked up against class_ref once and stored in a static field, so
			// all instances share it.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// Calls virtually for an exact Messaging instance. For a subclass it calls
			// non-virtually on ThresholdClass, looking the ID up again each time, so a C# override
			// of Dispose is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		/// <summary>
		/// Cached connector for sendMessage, used when a C# subclass overrides SendMessage and Java
		/// invokes it.
		/// </summary>
		static Delegate cb_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetSendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J == null)
				cb_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long>) n_SendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J);
			return cb_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Converts the five object arguments from JNI handles. p5 is already a primitive long and
		/// needs no conversion.
		/// </summary>
		static void n_SendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, long p5)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each conversion uses DoNotTransfer because these handles belong to the Java caller's
			// frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p2 = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p3 = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed arrays here are copies, so changes the override makes to their elements
			// would otherwise be lost to the Java caller.
			__this.SendMessage (p0, p1, p2, p3, p4, p5);
			// Copies each non-null array back into its Java array after the call. A null array had
			// no Java counterpart, so nothing is copied.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache for the sendMessage method ID, keyed by the full JNI signature: String,
		/// three String arrays, String, long.
		/// </summary>
		static IntPtr id_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='sendMessage' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='java.lang.String[]'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='long']]"
		[global::Android.Runtime.Register ("sendMessage", "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;J)V", "GetSendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_JHandler")]
		public virtual unsafe void SendMessage (string p0, string[] p1, string[] p2, string[] p3, string p4, long p5)
		{
			// The ID is resolved once from class_ref and reused by every later call on any
			// instance.
			if (id_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;J)V");
			// Creates JNI local references for the two strings and three arrays. The finally block
			// below releases them even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Six JValue slots on the stack, in the same order as the JNI signature; index 5
				// carries p5 as a jlong.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				// Same dispatch rule as Dispose: virtual for an exact Messaging, non-virtual on
				// ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessage", "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;J)V"), __args);
			} finally {
				// Strings are released without copying back, because a Java String cannot change.
				JNIEnv.DeleteLocalRef (native_p0);
				// Copies Java-side element changes back into the caller's managed array before
				// freeing the local reference. Null arrays are skipped because no Java array was
				// built for them.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Releasing local references here keeps repeated calls from filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached connector for setEventListener, so Java calls can reach a C# override of
		/// SetEventListener.
		/// </summary>
		static Delegate cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_;
#pragma warning disable 0169
		static Delegate GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ == null)
				cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_);
			return cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_;
		}

		static void n_SetEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java listener handle to its managed IMessagingEventListener wrapper
			// before calling the override.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache for the setEventListener method ID, shared across instances.
		/// </summary>
		static IntPtr id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessagingEventListener']]"
		[global::Android.Runtime.Register ("setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/MessagingEventListener;)V", "GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_Handler")]
		public virtual unsafe void SetEventListener (global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener p0)
		{
			// Resolved once against class_ref; after that, only the subclass path below looks the
			// ID up again.
			if (id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/MessagingEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue takes the listener's Java handle. The event remove accessors pass null here
			// to clear the listener in Java.
			__args [0] = new JValue (p0);
			// Virtual call for an exact Messaging; a non-virtual call through ThresholdClass
			// avoids re-entering a C# override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/MessagingEventListener;)V"), __args);
		}

		/// <summary>
		/// Cached connector for tryScheduleRetryFailedMessages, built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_tryScheduleRetryFailedMessages;
#pragma warning disable 0169
		static Delegate GetTryScheduleRetryFailedMessagesHandler ()
		{
			if (cb_tryScheduleRetryFailedMessages == null)
				cb_tryScheduleRetryFailedMessages = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryScheduleRetryFailedMessages);
			return cb_tryScheduleRetryFailedMessages;
		}

		/// <summary>
		/// Maps the Java receiver back to its managed wrapper and calls the virtual method, which
		/// may be a C# override.
		/// </summary>
		static void n_TryScheduleRetryFailedMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TryScheduleRetryFailedMessages ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache for the tryScheduleRetryFailedMessages method ID, which takes no arguments
		/// and returns void.
		/// </summary>
		static IntPtr id_tryScheduleRetryFailedMessages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='tryScheduleRetryFailedMessages' and count(parameter)=0]"
		[global::Android.Runtime.Register ("tryScheduleRetryFailedMessages", "()V", "GetTryScheduleRetryFailedMessagesHandler")]
		public virtual void TryScheduleRetryFailedMessages ()
		{
			// Same lazy lookup and dispatch rule as Dispose, with no arguments to marshal or
			// release.
			if (id_tryScheduleRetryFailedMessages == IntPtr.Zero)
				id_tryScheduleRetryFailedMessages = JNIEnv.GetMethodID (class_ref, "tryScheduleRetryFailedMessages", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_tryScheduleRetryFailedMessages);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tryScheduleRetryFailedMessages", "()V"));
		}

		/// <summary>
		/// Shared by all five events. Holding the implementor weakly means this wrapper does not
		/// keep it alive by itself; when the target is gone, the next add builds a new one.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;

		/// <summary>
		/// Factory that AddEventHandler calls only when weak_implementor_SetEventListener has no
		/// live implementor. Passing this links the new implementor to this wrapper.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor __CreateIMessagingEventListenerImplementor ()
		{
			return new global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor (this);
		}
	}
}
