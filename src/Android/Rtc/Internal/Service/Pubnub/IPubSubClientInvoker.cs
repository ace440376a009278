/*
 * Lets managed code call a Java object that implements the PubSubClient interface through JNI, and
 * lets Java call into a managed implementation of the same interface. The constructor checks that
 * the handle is an instance of that interface. It then keeps a global reference to the object's
 * concrete class. Each outgoing call looks up its method ID against that class once, caches it in
 * an instance field, packs its arguments into a stack-allocated JValue array and calls through the
 * handle. Strings become Java local references that are deleted in a finally block. The static n_
 * methods run the reverse path and forward to the managed object; their delegates are created
 * lazily and cached in static fields, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/interface[@name='PubSubClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubSubClient", DoNotGenerateAcw=true)]
	internal class IPubSubClientInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient {

		/// <summary>
		/// Resolved once per process, shared by every instance and not released here. Validate is
		/// the only code that reads it, for its instance-of check against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubSubClient");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than to the
		/// interface, so method IDs resolve against the object's own class. It is zero before the
		/// constructor body runs and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The base Java.Lang.Object reads these two overrides to learn which Java class and which
		/// managed type this wrapper stands for. This one returns the per-instance concrete class,
		/// not the shared interface reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPubSubClientInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, creating one if needed. The transfer argument
		/// says whether the peer takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type throws
		/// InvalidCastException before any peer is set up. The message gives the actual Java class
		/// name of the instance next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.pubnub.PubSubClient"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held, then zeroes the field so a
		/// second Dispose cannot delete it twice. The base class releases the object handle
		/// afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The body runs after the base constructor has stored the handle, which is why Handle can
		/// be read here.
		/// </summary>
		public IPubSubClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			// promoted to a global reference so it can outlive the frame, and the local one is
			// freed at once so the local reference table does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getHost path. It is shared by all instances and stays
		/// null until first requested.
		/// </summary>
		static Delegate cb_getHost;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use through JNINativeWrapper.CreateDelegate and returns the
		/// same instance afterwards. The check and the assignment are not locked, so two threads
		/// may each create one, and the last write is kept.
		/// </summary>
		static Delegate GetGetHostHandler ()
		{
			if (cb_getHost == null)
				cb_getHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHost);
			return cb_getHost;
		}

		/// <summary>
		/// Java-to-managed getter: finds the managed object behind native__this without taking
		/// ownership of the handle, reads Host and returns it to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetHost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Host);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setHost path, built on first request by the
		/// method below.
		/// </summary>
		static Delegate cb_setHost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHost_Ljava_lang_String_Handler ()
		{
			if (cb_setHost_Ljava_lang_String_ == null)
				cb_setHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHost_Ljava_lang_String_);
			return cb_setHost_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, because the Java caller
		/// still owns that reference, then assigns it to the managed Host.
		/// </summary>
		static void n_SetHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Host = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs cached per instance. Each is zero until the matching accessor first runs, and
		/// is then looked up against class_ref.
		/// </summary>
		IntPtr id_getHost;
		IntPtr id_setHost_Ljava_lang_String_;
		public unsafe string Host {
			get {
				if (id_getHost == IntPtr.Zero)
					id_getHost = JNIEnv.GetMethodID (class_ref, "getHost", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString copy the characters and then delete the local
				// reference returned by the Java method, so nothing stays in the JNI local table.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHost), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setHost_Ljava_lang_String_ == IntPtr.Zero)
					id_setHost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHost", "(Ljava/lang/String;)V");
				// The Java copy of the value is a local reference owned by this setter. The
				// finally block deletes it even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The one-slot argument array lives on the stack and is released when the
					// setter returns, so it needs no cleanup.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setHost_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to beginBroadcastHistoryGet with a consumer and a double.
		/// </summary>
		static Delegate cb_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D;
#pragma warning disable 0169
		static Delegate GetBeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_DHandler ()
		{
			if (cb_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D == null)
				cb_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_BeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D);
			return cb_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D;
		}

		/// <summary>
		/// Wraps the consumer handle as a managed IPubSubHistoryConsumer without taking ownership,
		/// and passes the double through unchanged to the managed implementation.
		/// </summary>
		static void n_BeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BeginBroadcastHistoryGet (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D;
		/// <summary>
		/// The consumer goes into the JValue as its existing Java handle, so no new reference is
		/// created and none has to be freed. The D in the signature is the double in slot 1.
		/// </summary>
		public unsafe void BeginBroadcastHistoryGet (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0, double p1)
		{
			if (id_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D == IntPtr.Zero)
				id_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D = JNIEnv.GetMethodID (class_ref, "beginBroadcastHistoryGet", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;D)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D, __args);
		}

		/// <summary>
		/// Cached delegate for the five-argument getHistory callback: a consumer, an int, two
		/// strings and a bool.
		/// </summary>
		static Delegate cb_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z == null)
				cb_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_GetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z);
			return cb_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Each reference argument is wrapped or copied without taking ownership. The int and bool
		/// arrive as plain values and are passed on in the same order.
		/// </summary>
		static void n_GetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetHistory (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// The JValue slots must follow the JNI signature order: consumer, I, String, String, Z.
		/// Swapping the two string slots would raise no error, but Java would receive the values in
		/// reverse.
		/// </summary>
		public unsafe void GetHistory (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0, int p1, string p2, string p3, bool p4)
		{
			if (id_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getHistory", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;ILjava/lang/String;Ljava/lang/String;Z)V");
			// Only the two strings need new local references. The consumer is passed by its
			// existing handle, and the int and bool are passed by value.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				// Both string references are freed in the finally block, so they are released
				// whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached delegate for the publish callback: four string handles and a publisher handle,
		/// seven pointers counting the environment and this.
		/// </summary>
		static Delegate cb_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_;
#pragma warning disable 0169
		static Delegate GetPublish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_Handler ()
		{
			if (cb_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ == null)
				cb_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_);
			return cb_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_;
		}

		/// <summary>
		/// Copies the four Java strings into managed strings without taking ownership, then wraps
		/// the publisher handle as a managed IPubPublisher before forwarding the call.
		/// </summary>
		static void n_Publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher p4 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.Publish (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_;
		/// <summary>
		/// Four strings are turned into Java local references before the call and freed afterwards.
		/// The publisher is passed by its existing handle, so slot 4 needs no cleanup.
		/// </summary>
		public unsafe void Publish (string p0, string p1, string p2, string p3, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher p4)
		{
			if (id_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ == IntPtr.Zero)
				id_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ = JNIEnv.GetMethodID (class_ref, "publish", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/internal/natives/PubPublisher;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_, __args);
			} finally {
				// The local references are deleted in the same order they were created, which
				// keeps the JNI local table from growing across repeated publishes.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached delegate for the setUseSsl callback, which carries a single bool.
		/// </summary>
		static Delegate cb_setUseSsl_Z;
#pragma warning disable 0169
		static Delegate GetSetUseSsl_ZHandler ()
		{
			if (cb_setUseSsl_Z == null)
				cb_setUseSsl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseSsl_Z);
			return cb_setUseSsl_Z;
		}

		/// <summary>
		/// The bool is passed straight to the managed SetUseSsl. Only the this handle needs to be
		/// resolved to a managed object.
		/// </summary>
		static void n_SetUseSsl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUseSsl (p0);
		}
#pragma warning restore 0169

		IntPtr id_setUseSsl_Z;
		/// <summary>
		/// The managed bool fills the Z parameter of the Java method. No references are created, so
		/// there is no finally block.
		/// </summary>
		public unsafe void SetUseSsl (bool p0)
		{
			if (id_setUseSsl_Z == IntPtr.Zero)
				id_setUseSsl_Z = JNIEnv.GetMethodID (class_ref, "setUseSsl", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setUseSsl_Z, __args);
		}

		/// <summary>
		/// Cached delegate for the argument-free startPubSubClient callback.
		/// </summary>
		static Delegate cb_startPubSubClient;
#pragma warning disable 0169
		static Delegate GetStartPubSubClientHandler ()
		{
			if (cb_startPubSubClient == null)
				cb_startPubSubClient = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPubSubClient);
			return cb_startPubSubClient;
		}

		static void n_StartPubSubClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPubSubClient ();
		}
#pragma warning restore 0169

		IntPtr id_startPubSubClient;
		/// <summary>
		/// With no arguments, the call uses the CallVoidMethod overload that takes no argument
		/// array.
		/// </summary>
		public unsafe void StartPubSubClient ()
		{
			if (id_startPubSubClient == IntPtr.Zero)
				id_startPubSubClient = JNIEnv.GetMethodID (class_ref, "startPubSubClient", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startPubSubClient);
		}

		/// <summary>
		/// Cached delegate for the startSubscribe overload that takes a subscriber and a double.
		/// </summary>
		static Delegate cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D;
#pragma warning disable 0169
		static Delegate GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_DHandler ()
		{
			if (cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D == null)
				cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_StartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D);
			return cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D;
		}

		/// <summary>
		/// Resolves both the client and the subscriber handle without taking ownership, then calls
		/// the double overload of StartSubscribe.
		/// </summary>
		static void n_StartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartSubscribe (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D;
		/// <summary>
		/// One of two Java overloads with the same name. Each has its own cached method ID, told
		/// apart by its JNI signature: this one ends in D, the other in a String. Which managed
		/// overload runs depends on the compile-time type of p1.
		/// </summary>
		public unsafe void StartSubscribe (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0, double p1)
		{
			if (id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D == IntPtr.Zero)
				id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D = JNIEnv.GetMethodID (class_ref, "startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;D)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D, __args);
		}

		/// <summary>
		/// Separate delegate cache for the String overload of startSubscribe. It is kept apart from
		/// the double overload's cache above.
		/// </summary>
		static Delegate cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_Handler ()
		{
			if (cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ == null)
				cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_);
			return cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_;
		}

		/// <summary>
		/// String-overload callback: copies the Java string without taking ownership and calls the
		/// managed StartSubscribe that takes a string.
		/// </summary>
		static void n_StartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartSubscribe (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_;
		/// <summary>
		/// The subscriber goes in by its existing handle. Only the string gets a new local
		/// reference, which the finally block frees.
		/// </summary>
		public unsafe void StartSubscribe (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0, string p1)
		{
			if (id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ == IntPtr.Zero)
				id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the argument-free stopAllHistoryGet callback.
		/// </summary>
		static Delegate cb_stopAllHistoryGet;
#pragma warning disable 0169
		static Delegate GetStopAllHistoryGetHandler ()
		{
			if (cb_stopAllHistoryGet == null)
				cb_stopAllHistoryGet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllHistoryGet);
			return cb_stopAllHistoryGet;
		}

		static void n_StopAllHistoryGet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllHistoryGet ();
		}
#pragma warning restore 0169

		IntPtr id_stopAllHistoryGet;
		/// <summary>
		/// Forwards to the Java stopAllHistoryGet with no arguments. The method ID is looked up on
		/// the first call and then reused.
		/// </summary>
		public unsafe void StopAllHistoryGet ()
		{
			if (id_stopAllHistoryGet == IntPtr.Zero)
				id_stopAllHistoryGet = JNIEnv.GetMethodID (class_ref, "stopAllHistoryGet", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopAllHistoryGet);
		}

		/// <summary>
		/// Cached delegate for the argument-free stopPubSubClient callback.
		/// </summary>
		static Delegate cb_stopPubSubClient;
#pragma warning disable 0169
		static Delegate GetStopPubSubClientHandler ()
		{
			if (cb_stopPubSubClient == null)
				cb_stopPubSubClient = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPubSubClient);
			return cb_stopPubSubClient;
		}

		static void n_StopPubSubClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPubSubClient ();
		}
#pragma warning restore 0169

		IntPtr id_stopPubSubClient;
		/// <summary>
		/// Counterpart to StartPubSubClient. It uses the same look-up-once pattern and passes no
		/// arguments.
		/// </summary>
		public unsafe void StopPubSubClient ()
		{
			if (id_stopPubSubClient == IntPtr.Zero)
				id_stopPubSubClient = JNIEnv.GetMethodID (class_ref, "stopPubSubClient", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopPubSubClient);
		}

		/// <summary>
		/// Cached delegate for the stopSubscribe callback, which takes one subscriber handle.
		/// </summary>
		static Delegate cb_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
#pragma warning disable 0169
		static Delegate GetStopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler ()
		{
			if (cb_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == null)
				cb_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_);
			return cb_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
		}

		/// <summary>
		/// Wraps the subscriber handle without taking ownership before forwarding, so the Java
		/// caller keeps its reference.
		/// </summary>
		static void n_StopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopSubscribe (p0);
		}
#pragma warning restore 0169

		IntPtr id_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
		/// <summary>
		/// Passes the subscriber by its Java handle. For the Java side to act on the subscriber
		/// passed to StartSubscribe, this must be a handle to that same Java object.
		/// </summary>
		public unsafe void StopSubscribe (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0)
		{
			if (id_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == IntPtr.Zero)
				id_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNIEnv.GetMethodID (class_ref, "stopSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_, __args);
		}

		/// <summary>
		/// Cached delegate for the argument-free stopSubscribersAndHistory callback.
		/// </summary>
		static Delegate cb_stopSubscribersAndHistory;
#pragma warning disable 0169
		static Delegate GetStopSubscribersAndHistoryHandler ()
		{
			if (cb_stopSubscribersAndHistory == null)
				cb_stopSubscribersAndHistory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSubscribersAndHistory);
			return cb_stopSubscribersAndHistory;
		}

		static void n_StopSubscribersAndHistory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopSubscribersAndHistory ();
		}
#pragma warning restore 0169

		IntPtr id_stopSubscribersAndHistory;
		/// <summary>
		/// Calls the Java stopSubscribersAndHistory through the same cached-ID pattern. Like the
		/// other no-argument calls, it creates no references that need freeing.
		/// </summary>
		public unsafe void StopSubscribersAndHistory ()
		{
			if (id_stopSubscribersAndHistory == IntPtr.Zero)
				id_stopSubscribersAndHistory = JNIEnv.GetMethodID (class_ref, "stopSubscribersAndHistory", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopSubscribersAndHistory);
		}
	}
}
