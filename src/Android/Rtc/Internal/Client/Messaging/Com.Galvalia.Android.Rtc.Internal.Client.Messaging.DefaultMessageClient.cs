/*
 * Exposes a Java messaging client object to .NET through JNI. Each managed instance is a peer
 * holding a handle to one Java object, and each public method looks up its Java method ID once and
 * then forwards its arguments through that handle. Calls coming the other way, from Java into a
 * managed subclass that overrides one of these methods, enter through the static n_ callbacks.
 * Those callbacks recover the managed peer and argument wrappers and call the virtual method. The
 * five events are built on the listener add and remove methods: they share one implementor object,
 * which is registered with Java on the first subscription and unregistered when its last handler
 * is removed.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Messaging {
	// Metadata.xml XPath class reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/messaging/DefaultMessageClient", DoNotGenerateAcw=true)]
	public class DefaultMessageClient : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClient {

		/// <summary>
		/// Holds the listener implementor shared by the add and remove accessors of all five
		/// events, so only one listener is registered with Java however many events are subscribed.
		/// The reference is weak, so this client does not keep the implementor alive by itself.
		/// When the field is null or its target has been collected, the next event subscription
		/// creates and registers a fresh implementor.
		/// </summary>
		WeakReference weak_implementor_AddMessageClientListener;

		/// <summary>
		/// Cache for the Java class reference, shared by all instances. It stays zero until
		/// class_ref is first read, and JNIEnv.FindClass fills it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every read goes through FindClass, which does the class lookup only while
		/// java_class_handle is zero and returns the cached reference after that. All method-ID
		/// lookups in this class start from this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/messaging/DefaultMessageClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation is called when a managed subclass invokes these
		/// methods. The nonvirtual branch of each method uses it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this value to choose how to dispatch. An instance of
		/// a managed subclass never matches it, so calls made on such an instance take the
		/// nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultMessageClient); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists rather than create a new
		/// one. transfer says whether this wrapper takes over the given reference or leaves it with
		/// the caller.
		/// </summary>
		protected DefaultMessageClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the three-argument signature. It is looked up on first use by
		/// the exact type and then reused by later constructions.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_client_GalvaliaLogger_Lcom_galvalia_android_rtc_internal_client_GalvaliaClientStatusProvider_Lcom_galvalia_android_rtc_internal_natives_jni_Messaging_;
		// Metadata.xml XPath constructor reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/constructor[@name='DefaultMessageClient' and count(parameter)=3 and parameter[1][@type='com.galvalia.android.rtc.internal.client.GalvaliaLogger'] and parameter[2][@type='com.galvalia.android.rtc.internal.client.GalvaliaClientStatusProvider'] and parameter[3][@type='com.galvalia.android.rtc.internal.natives.jni.Messaging']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/client/GalvaliaLogger;Lcom/galvalia/android/rtc/internal/client/GalvaliaClientStatusProvider;Lcom/galvalia/android/rtc/internal/natives/jni/Messaging;)V", "")]
		public unsafe DefaultMessageClient (global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLogger p0, global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider p1, global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created the object and this managed
			// peer is only being attached to it. Creating a second Java object at this point would
			// leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// The three JValues must follow the order of the JNI signature: logger, status
			// provider, then the Messaging object.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass, StartCreateInstance is given the managed type so that it
			// allocates the Java class registered for that subclass. Java calls can then reach the
			// subclass's overrides, which would not happen if the base class's constructor ID were
			// used.
			if (GetType () != typeof (DefaultMessageClient)) {
				// TransferLocalRef lets SetHandle take over the returned local reference and keep
				// a reference that outlives this JNI call.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/client/GalvaliaLogger;Lcom/galvalia/android/rtc/internal/client/GalvaliaClientStatusProvider;Lcom/galvalia/android/rtc/internal/natives/jni/Messaging;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so that Handle is set before the
				// Java constructor runs. A callback from Java made during construction can then
				// find this peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/client/GalvaliaLogger;Lcom/galvalia/android/rtc/internal/client/GalvaliaClientStatusProvider;Lcom/galvalia/android/rtc/internal/natives/jni/Messaging;)V", __args);
				// Returning here keeps the exact-type path below from allocating a second object.
				return;
			}

			// Exact type only: the constructor ID is looked up once on class_ref and then kept in
			// the static field.
			if (id_ctor_Lcom_galvalia_android_rtc_internal_client_GalvaliaLogger_Lcom_galvalia_android_rtc_internal_client_GalvaliaClientStatusProvider_Lcom_galvalia_android_rtc_internal_natives_jni_Messaging_ == IntPtr.Zero)
				id_ctor_Lcom_galvalia_android_rtc_internal_client_GalvaliaLogger_Lcom_galvalia_android_rtc_internal_client_GalvaliaClientStatusProvider_Lcom_galvalia_android_rtc_internal_natives_jni_Messaging_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/client/GalvaliaLogger;Lcom/galvalia/android/rtc/internal/client/GalvaliaClientStatusProvider;Lcom/galvalia/android/rtc/internal/natives/jni/Messaging;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_client_GalvaliaLogger_Lcom_galvalia_android_rtc_internal_client_GalvaliaClientStatusProvider_Lcom_galvalia_android_rtc_internal_natives_jni_Messaging_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that was just allocated, passing the same
			// three arguments.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_client_GalvaliaLogger_Lcom_galvalia_android_rtc_internal_client_GalvaliaClientStatusProvider_Lcom_galvalia_android_rtc_internal_natives_jni_Messaging_, __args);
		}

		/// <summary>
		/// Each forwarded method has a pair of static fields: a cached delegate used for calls from
		/// Java into managed code, and a cached method ID used for calls from managed code into
		/// Java. Both start null or zero and are filled on first use.
		/// </summary>
		static Delegate cb_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		static IntPtr id_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;

		/// <summary>
		/// The Register attribute on AddMessageClientListener names this getter. The runtime calls
		/// it when registering native methods for a Java class that backs a managed subclass.
		/// </summary>
		static Delegate GetAddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler ()
		{
			// The delegate is created once and kept in a static field so that it is not collected
			// while Java can still call it. CreateDelegate wraps n_ in the runtime's exception
			// handling for calls that arrive from Java.
			if (cb_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ == null)
				cb_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_);
			return cb_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this are the JNI environment and the Java
		/// object the call was made on, and native_p0 is the listener argument.
		/// </summary>
		static void n_AddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// GetObject returns the managed peer for the Java object. DoNotTransfer is used
			// because these references belong to the current JNI call and are not released here.
			var __this = global::Java.Lang.Object.GetObject<DefaultMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a subclass override runs, and an override that calls base
			// returns to Java through the nonvirtual branch below.
			__this.AddMessageClientListener (p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/method[@name='addMessageClientListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClientListener']]"
		[Register ("addMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V", "GetAddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler")]
		public unsafe virtual void AddMessageClientListener (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener p0)
		{
			// The method ID is looked up on the first call and shared by every instance
			// afterwards.
			if (id_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ == IntPtr.Zero)
				id_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ = JNIEnv.GetMethodID (class_ref, "addMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// On an exact DefaultMessageClient a normal virtual JNI call is made. For a subclass,
			// a virtual call would reach the Java subclass's method, which calls back into the
			// managed override; if that override called base, the result would be endless
			// recursion. CallNonvirtualVoidMethod on ThresholdClass avoids this by running the
			// class's own Java implementation. The nonvirtual path looks the method ID up again on
			// every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate and method ID for the Java onIncomingMessage method, filled on first use
		/// like the listener pair above.
		/// </summary>
		static Delegate cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;
		static IntPtr id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;

		/// <summary>
		/// Named in OnIncomingMessage's Register attribute, so the runtime can bind Java's
		/// onIncomingMessage to n_OnIncomingMessage for a managed subclass.
		/// </summary>
		static Delegate GetOnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Handler ()
		{
			if (cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ == null)
				cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_);
			return cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;
		}

		/// <summary>
		/// Java-to-managed path for an incoming message: the NativeMessage wrapper is resolved
		/// without taking ownership of native_p0 and passed to the virtual OnIncomingMessage.
		/// </summary>
		static void n_OnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnIncomingMessage (p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/method[@name='onIncomingMessage' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage']]"
		[Register ("onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V", "GetOnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Handler")]
		public unsafe virtual void OnIncomingMessage (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0)
		{
			if (id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ == IntPtr.Zero)
				id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ = JNIEnv.GetMethodID (class_ref, "onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice as in AddMessageClientListener: virtual for the exact type,
			// nonvirtual through ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V"), __args);
		}

		/// <summary>
		/// Delegate and method-ID cache for onMessageDelivered, which carries a MessageInfo
		/// argument.
		/// </summary>
		static Delegate cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		static IntPtr id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;

		static Delegate GetOnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler ()
		{
			if (cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == null)
				cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_);
			return cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		}

		/// <summary>
		/// Resolves both the client peer and the MessageInfo wrapper from JNI references owned by
		/// the calling Java frame, then dispatches to the virtual OnMessageDelivered.
		/// </summary>
		static void n_OnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageDelivered (p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/method[@name='onMessageDelivered' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessageInfo']]"
		[Register ("onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler")]
		public unsafe virtual void OnMessageDelivered (global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p0)
		{
			// The ID is filled once on class_ref. A subclass still looks it up afresh on
			// ThresholdClass in the else branch.
			if (id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == IntPtr.Zero)
				id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V"), __args);
		}

		/// <summary>
		/// The two-argument callbacks use a four-IntPtr delegate shape: environment, Java this, the
		/// message, then the error.
		/// </summary>
		static Delegate cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;
		static IntPtr id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;

		static Delegate GetOnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_Handler ()
		{
			if (cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ == null)
				cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_);
			return cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;
		}

		/// <summary>
		/// native_p0 and native_p1 map in order to the NativeMessage and MessageError parameters.
		/// Swapping them would wrap each reference as the wrong type.
		/// </summary>
		static void n_OnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageFailed (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/method[@name='onMessageFailed' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.MessageError']]"
		[Register ("onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V", "GetOnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_Handler")]
		public unsafe virtual void OnMessageFailed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError p1)
		{
			if (id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ == IntPtr.Zero)
				id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ = JNIEnv.GetMethodID (class_ref, "onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V");
			// Two JValues hold the arguments in the signature's order: message first, then the
			// error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V"), __args);
		}

		/// <summary>
		/// Delegate and method-ID cache for onMessageSent, whose second argument is a MessageInfo
		/// rather than an error.
		/// </summary>
		static Delegate cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		static IntPtr id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;

		static Delegate GetOnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler ()
		{
			if (cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == null)
				cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_);
			return cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		}

		/// <summary>
		/// Mirrors the onMessageFailed callback, but the second reference is wrapped as
		/// MessageInfo.
		/// </summary>
		static void n_OnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageSent (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/method[@name='onMessageSent' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.MessageInfo']]"
		[Register ("onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler")]
		public unsafe virtual void OnMessageSent (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p1)
		{
			if (id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == IntPtr.Zero)
				id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V");
			// The order must match the JNI signature: NativeMessage at index 0 and MessageInfo at
			// index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V"), __args);
		}

		/// <summary>
		/// Delegate and method-ID cache for onShouldSendPushData, the only forwarded method here
		/// with a collection argument.
		/// </summary>
		static Delegate cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;
		static IntPtr id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;

		static Delegate GetOnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_Handler ()
		{
			if (cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ == null)
				cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_);
			return cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;
		}

		static void n_OnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java list reference is wrapped as a JavaList view of PushPayloadDataPair
			// elements. It is not a managed List, and it does not own native_p1.
			var p1 = JavaList<global::Com.Galvalia.Android.Rtc.Internal.Natives.PushPayloadDataPair>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnShouldSendPushData (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/method[@name='onShouldSendPushData' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='java.util.List']]"
		[Register ("onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V", "GetOnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_Handler")]
		public unsafe virtual void OnShouldSendPushData (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Natives.PushPayloadDataPair> p1)
		{
			if (id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ == IntPtr.Zero)
				id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V");
			// p1 is a managed IList, so it is first turned into a local JNI reference to a
			// java.util.List that can be passed in a JValue.
			IntPtr native_p1 = JavaList<global::Com.Galvalia.Android.Rtc.Internal.Natives.PushPayloadDataPair>.ToLocalJniHandle (p1);
			// Everything that uses native_p1 sits inside try so that the finally block below runs
			// even if the Java call throws.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V"), __args);
			} finally {
				// The local reference created by ToLocalJniHandle belongs to this method. It is
				// deleted here on both success and failure, so repeated calls do not accumulate
				// local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate and method-ID cache for removeMessageClientListener, the counterpart of the add
		/// pair above.
		/// </summary>
		static Delegate cb_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		static IntPtr id_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;

		static Delegate GetRemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler ()
		{
			if (cb_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ == null)
				cb_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_);
			return cb_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_;
		}

		/// <summary>
		/// Java-to-managed path for listener removal, resolving the listener argument as an
		/// IMessageClientListener.
		/// </summary>
		static void n_RemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMessageClientListener (p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/method[@name='removeMessageClientListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.messaging.MessageClientListener']]"
		[Register ("removeMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V", "GetRemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler")]
		public unsafe virtual void RemoveMessageClientListener (global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener p0)
		{
			if (id_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ == IntPtr.Zero)
				id_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_ = JNIEnv.GetMethodID (class_ref, "removeMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V"), __args);
		}

		/// <summary>
		/// Delegate and method-ID cache for send, which takes a WritableMessage.
		/// </summary>
		static Delegate cb_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_;
		static IntPtr id_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_;

		static Delegate GetSend_Lcom_galvalia_android_rtc_messaging_WritableMessage_Handler ()
		{
			if (cb_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ == null)
				cb_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Lcom_galvalia_android_rtc_messaging_WritableMessage_);
			return cb_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_;
		}

		/// <summary>
		/// Resolves the WritableMessage wrapper and calls the virtual Send, so a subclass override
		/// sees sends that start on the Java side.
		/// </summary>
		static void n_Send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultMessageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.WritableMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.galvalia.android.rtc.internal.client.messaging']/class[@name='DefaultMessageClient']/method[@name='send' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.messaging.WritableMessage']]"
		[Register ("send", "(Lcom/galvalia/android/rtc/messaging/WritableMessage;)V", "GetSend_Lcom_galvalia_android_rtc_messaging_WritableMessage_Handler")]
		public unsafe virtual void Send (global::Com.Galvalia.Android.Rtc.Messaging.WritableMessage p0)
		{
			if (id_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ == IntPtr.Zero)
				id_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_ = JNIEnv.GetMethodID (class_ref, "send", "(Lcom/galvalia/android/rtc/messaging/WritableMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_send_Lcom_galvalia_android_rtc_messaging_WritableMessage_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Lcom/galvalia/android/rtc/messaging/WritableMessage;)V"), __args);
		}
		/// <summary>
		/// Each event maps onto one handler property of the shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IncomingMessageEventArgs> IncomingMessage {
			// AddEventHandler creates an implementor through
			// __CreateIMessageClientListenerImplementor and registers it with
			// AddMessageClientListener only when weak_implementor_AddMessageClientListener has no
			// live target. It then adds value to OnIncomingMessageHandler. For example,
			// subscribing IncomingMessage and then MessageSent registers one listener; the second
			// subscription only adds a handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						__CreateIMessageClientListenerImplementor,
						AddMessageClientListener,
						__h => __h.OnIncomingMessageHandler += value);
			}
			// RemoveEventHandler first detaches value. It then checks __IsEmpty, and only when the
			// implementor has no handlers left for any event does it call
			// RemoveMessageClientListener and clear the weak field. For example, with
			// IncomingMessage and MessageSent both subscribed, removing one keeps the listener
			// registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor.__IsEmpty,
						(v) => RemoveMessageClientListener (v),						__h => __h.OnIncomingMessageHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor and weak field with the other events, so subscribing here may
		/// reuse a listener that is already registered.
		/// </summary>
		public event EventHandler<global::Com.Galvalia.Android.Rtc.Messaging.MessageDeliveredEventArgs> MessageDelivered {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						__CreateIMessageClientListenerImplementor,
						AddMessageClientListener,
						__h => __h.OnMessageDeliveredHandler += value);
			}
			// Unregisters the listener only when this was the last handler across all five events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor.__IsEmpty,
						(v) => RemoveMessageClientListener (v),						__h => __h.OnMessageDeliveredHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same registration path and only sets OnMessageFailedHandler on the shared
		/// implementor.
		/// </summary>
		public event EventHandler<global::Com.Galvalia.Android.Rtc.Messaging.MessageFailedEventArgs> MessageFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						__CreateIMessageClientListenerImplementor,
						AddMessageClientListener,
						__h => __h.OnMessageFailedHandler += value);
			}
			// Detaches from OnMessageFailedHandler. Other events' handlers keep the Java listener
			// registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor.__IsEmpty,
						(v) => RemoveMessageClientListener (v),						__h => __h.OnMessageFailedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared path, attaching to OnMessageSentHandler.
		/// </summary>
		public event EventHandler<global::Com.Galvalia.Android.Rtc.Messaging.MessageSentEventArgs> MessageSent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						__CreateIMessageClientListenerImplementor,
						AddMessageClientListener,
						__h => __h.OnMessageSentHandler += value);
			}
			// Detaches from OnMessageSentHandler, with the same emptiness check before
			// unregistering.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor.__IsEmpty,
						(v) => RemoveMessageClientListener (v),						__h => __h.OnMessageSentHandler -= value);
			}
		}

		/// <summary>
		/// Same shared path, attaching to OnShouldSendPushDataHandler.
		/// </summary>
		public event EventHandler<global::Com.Galvalia.Android.Rtc.Messaging.ShouldSendPushDataEventArgs> ShouldSendPushData {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						__CreateIMessageClientListenerImplementor,
						AddMessageClientListener,
						__h => __h.OnShouldSendPushDataHandler += value);
			}
			// Detaches from OnShouldSendPushDataHandler. When this was the last handler,
			// RemoveMessageClientListener is called and the weak field is cleared, so a later
			// subscription registers a new implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListener, global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor>(
						ref weak_implementor_AddMessageClientListener,
						global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor.__IsEmpty,
						(v) => RemoveMessageClientListener (v),						__h => __h.OnShouldSendPushDataHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler. It is called only when no live implementor is held,
		/// and it constructs the implementor with this client.
		/// </summary>
		private global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor __CreateIMessageClientListenerImplementor ()
		{
			return new global::Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerImplementor (this);
		}
	}
}
