/*
 * Wraps a Java publish/subscribe client class for managed code over JNI. Each managed member looks
 * up a Java method ID, caches it in a static field, packs its arguments into a stack-allocated
 * JValue array and calls that method on the object's Handle. Java reaches managed code through the
 * static n_ methods, whose delegates come from the Get...Handler methods named in each Register
 * attribute; they wrap the Java this and forward to the virtual managed member, so a subclass
 * override runs. Strings cross as JNI local references that are deleted in finally blocks, and the
 * nested PubNubPublishCallback repeats the pattern for its two callback methods.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {
	/// <java-name>
	/// com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient", DoNotGenerateAcw=true)]
	public class PublishSubscribeClient : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient {
		/// <summary>
		/// Holds the Java class reference that class_ref fills in; it stays IntPtr.Zero until the
		/// first access to class_ref, and every instance then shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <java-name>
		/// com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient
		/// </java-name>
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is IntPtr.Zero and
				// stores the result through the ref argument, so later reads return the cached
				// reference without another lookup.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that acts as the dispatch boundary: members compare GetType() with
		/// ThresholdType and, for subclasses, call the Java method nonvirtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When the runtime type is exactly this class, calls go through normal Java virtual
		/// dispatch. For a managed subclass they are made nonvirtually against ThresholdClass, so
		/// that the Java implementation of this class runs. Otherwise the call would dispatch to
		/// the subclass's Java override, which forwards back into the managed override and
		/// recurses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PublishSubscribeClient); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the
		/// wrapper whether it takes over javaReference or only borrows it.
		/// </summary>
		protected PublishSubscribeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PublishSubscribeClient']/constructor[@name='PublishSubscribeClient' and count(parameter)=4 and parameter[1][@type='com.galvalia.android.rtc.internal.service.pubnub.http.HttpRequesterFactory'] and parameter[2][@type='com.galvalia.android.rtc.internal.service.pubnub.PubNubSubscriberFactory'] and parameter[3][@type='java.util.concurrent.Executor'] and parameter[4][@type='java.util.concurrent.ExecutorService']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequesterFactory;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriberFactory;Ljava/util/concurrent/Executor;Ljava/util/concurrent/ExecutorService;)V", "")]
		public  unsafe PublishSubscribeClient (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactory p0, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriberFactory p1, global::Java.Util.Concurrent.IExecutor p2, global::Java.Util.Concurrent.IExecutorService p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means the peer was
			// already bound to a Java object before this body ran, and the Java constructor must
			// not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the four-argument constructor (four object parameters, void
			// return); the subclass path uses it to find the matching constructor on the
			// subclass's own Java type.
			const string __id = "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequesterFactory;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriberFactory;Ljava/util/concurrent/Executor;Ljava/util/concurrent/ExecutorService;)V";
			// Four slots, one per constructor argument, in signature order; the memory lasts until
			// the constructor returns, which covers both JNI calls below.
			JValue* __args = stackalloc JValue [4];
			// Each JValue carries the Java handle of the managed wrapper passed in, since all four
			// parameters are Java objects.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A managed subclass needs an instance of its own Java type so that Java overrides
			// forward to it; StartCreateInstance allocates that type by GetType(), and
			// TransferLocalRef lets SetHandle take over the returned local reference.
			if (GetType () != typeof (PublishSubscribeClient)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// The constructor runs only after SetHandle has bound the peer, with the same four
				// arguments, so Java code running inside the constructor already finds the managed
				// object.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The <init> method ID is looked up once, on the first construction of this exact
			// type, and reused by later ones.
			if (id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequesterFactory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriberFactory_Ljava_util_concurrent_Executor_Ljava_util_concurrent_ExecutorService_ == IntPtr.Zero)
				id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequesterFactory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriberFactory_Ljava_util_concurrent_Executor_Ljava_util_concurrent_ExecutorService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequesterFactory;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriberFactory;Ljava/util/concurrent/Executor;Ljava/util/concurrent/ExecutorService;)V");
			// Allocates an uninitialized instance of this class and binds it to the wrapper before
			// the constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequesterFactory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriberFactory_Ljava_util_concurrent_Executor_Ljava_util_concurrent_ExecutorService_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the bound instance with the four arguments packed
			// above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequesterFactory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriberFactory_Ljava_util_concurrent_Executor_Ljava_util_concurrent_ExecutorService_, __args);
		}

		/// <summary>
		/// Cache for the delegate that Java calls when a Java override of getHost forwards to
		/// managed code; it stays null until first requested.
		/// </summary>
		static Delegate cb_getHost;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the Host getter; the runtime calls
		/// it when registering native methods, and JNINativeWrapper.CreateDelegate wraps n_GetHost
		/// for that use.
		/// </summary>
		static Delegate GetGetHostHandler ()
		{
			if (cb_getHost == null)
				cb_getHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHost);
			return cb_getHost;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// the Java object whose getHost was invoked.
		/// </summary>
		static IntPtr n_GetHost (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up or creates the managed peer of native__this; DoNotTransfer because the
			// reference belongs to the JNI caller and is valid only for this call.
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual Host property, so a managed override supplies the value; NewString
			// makes a new local reference that is handed back to Java as the return value.
			return JNIEnv.NewString (__this.Host);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setHost callback, filled on first request by the handler below.
		/// </summary>
		static Delegate cb_setHost_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the Host setter; it builds the delegate
		/// once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetSetHost_Ljava_lang_String_Handler ()
		{
			if (cb_setHost_Ljava_lang_String_ == null)
				cb_setHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHost_Ljava_lang_String_);
			return cb_setHost_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with the new host as a Java string reference in native_p0.
		/// </summary>
		static void n_SetHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_p0 to the Java caller; only a managed copy of the text
			// is made.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a subclass override of the setter
			// receive the value.
			__this.Host = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java getHost/setHost pair onto one property; each accessor carries its own
		/// Register attribute, so a Java-side call to either binds to its own handler.
		/// </summary>
		public virtual unsafe string Host {
			[global::Android.Runtime.Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler")]
			get {
				// The method ID is resolved against class_ref only while the cached field is still
				// zero.
				if (id_getHost == IntPtr.Zero)
					id_getHost = JNIEnv.GetMethodID (class_ref, "getHost", "()Ljava/lang/String;");
				try {

					// The Java call returns a local reference; GetString with TransferLocalRef
					// converts it to a managed string and releases that reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHost), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHost", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter registers setHost with signature (Ljava/lang/String;)V separately from
			// the getter.
			[global::Android.Runtime.Register ("setHost", "(Ljava/lang/String;)V", "GetSetHost_Ljava_lang_String_Handler")]
			set {
				if (id_setHost_Ljava_lang_String_ == IntPtr.Zero)
					id_setHost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHost", "(Ljava/lang/String;)V");
				// The managed string becomes a new JNI local reference, which must be released
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same threshold rule as the getter: virtual call for this exact type,
					// nonvirtual on ThresholdClass for subclasses, with the ID looked up on each
					// call in that branch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHost_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHost", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally releases the reference even when the Java call throws;
					// without it local references pile up in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isSubscriptionEnabled callback from Java.
		/// </summary>
		static Delegate cb_isSubscriptionEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the IsSubscriptionEnabled getter; its delegate type returns bool,
		/// matching the Java boolean result ()Z.
		/// </summary>
		static Delegate GetIsSubscriptionEnabledHandler ()
		{
			if (cb_isSubscriptionEnabled == null)
				cb_isSubscriptionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSubscriptionEnabled);
			return cb_isSubscriptionEnabled;
		}

		/// <summary>
		/// Java-side entry for isSubscriptionEnabled; it returns the managed property value to Java
		/// as a boolean.
		/// </summary>
		static bool n_IsSubscriptionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property read lets a managed override decide the value Java sees.
			return __this.IsSubscriptionEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a getter is bound, to the Java isSubscriptionEnabled method.
		/// </summary>
		public virtual bool IsSubscriptionEnabled {
			[global::Android.Runtime.Register ("isSubscriptionEnabled", "()Z", "GetIsSubscriptionEnabledHandler")]
			get {
				if (id_isSubscriptionEnabled == IntPtr.Zero)
					id_isSubscriptionEnabled = JNIEnv.GetMethodID (class_ref, "isSubscriptionEnabled", "()Z");
				try {

					// A boolean result carries no reference, so unlike Host nothing has to be
					// converted or released after the call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSubscriptionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSubscriptionEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the beginBroadcastHistoryGet callback, which takes a consumer object
		/// and a double.
		/// </summary>
		static Delegate cb_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once; its Action shape lists jnienv, this, the consumer reference
		/// and the double, in the Java parameter order.
		/// </summary>
		static Delegate GetBeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_DHandler ()
		{
			if (cb_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D == null)
				cb_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_BeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D);
			return cb_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D;
		}

		/// <summary>
		/// Entry from Java; p1 arrives as a plain double, while native_p0 needs wrapping as a
		/// managed object.
		/// </summary>
		static void n_BeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java consumer as the IPubSubHistoryConsumer interface without taking
			// ownership of the caller's reference.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BeginBroadcastHistoryGet (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PublishSubscribeClient']/method[@name='beginBroadcastHistoryGet' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.PubSubHistoryConsumer'] and parameter[2][@type='double']]"
		[Register ("beginBroadcastHistoryGet", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;D)V", "GetBeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_DHandler")]
		public virtual unsafe void BeginBroadcastHistoryGet (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0, double p1)
		{
			// The JNI signature (Lcom/.../PubSubHistoryConsumer;D)V ties the consumer and a double
			// together; the ID is cached on first call.
			if (id_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D == IntPtr.Zero)
				id_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D = JNIEnv.GetMethodID (class_ref, "beginBroadcastHistoryGet", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;D)V");
			try {
				// Two slots: the consumer's Java handle, then the double passed by value; no local
				// references are created, so there is nothing to free afterwards.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Dispatches virtually for this exact type and nonvirtually on ThresholdClass for
				// subclasses, as ThresholdType explains.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beginBroadcastHistoryGet", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;D)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the disableSubscriptions callback, which takes no arguments.
		/// </summary>
		static Delegate cb_disableSubscriptions;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of DisableSubscriptions; its Action has only
		/// the jnienv and this pointers.
		/// </summary>
		static Delegate GetDisableSubscriptionsHandler ()
		{
			if (cb_disableSubscriptions == null)
				cb_disableSubscriptions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableSubscriptions);
			return cb_disableSubscriptions;
		}

		/// <summary>
		/// Forwards a Java disableSubscriptions call to the virtual managed method so an override
		/// runs.
		/// </summary>
		static void n_DisableSubscriptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableSubscriptions ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java disableSubscriptions ()V; with no parameters, the call overloads
		/// without an argument array are used.
		/// </summary>
		[Register ("disableSubscriptions", "()V", "GetDisableSubscriptionsHandler")]
		public virtual void DisableSubscriptions ()
		{
			// Method ID lookup happens once, on the first call from any instance.
			if (id_disableSubscriptions == IntPtr.Zero)
				id_disableSubscriptions = JNIEnv.GetMethodID (class_ref, "disableSubscriptions", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_disableSubscriptions);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableSubscriptions", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the enableSubscriptions callback.
		/// </summary>
		static Delegate cb_enableSubscriptions;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableSubscriptions; same shape as the disable handler, with no arguments
		/// beyond jnienv and this.
		/// </summary>
		static Delegate GetEnableSubscriptionsHandler ()
		{
			if (cb_enableSubscriptions == null)
				cb_enableSubscriptions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableSubscriptions);
			return cb_enableSubscriptions;
		}

		/// <summary>
		/// Forwards a Java enableSubscriptions call to the virtual managed method.
		/// </summary>
		static void n_EnableSubscriptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSubscriptions ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java enableSubscriptions ()V, the counterpart of DisableSubscriptions.
		/// </summary>
		[Register ("enableSubscriptions", "()V", "GetEnableSubscriptionsHandler")]
		public virtual void EnableSubscriptions ()
		{
			// Cached separately from the disable ID because each Java method has its own ID.
			if (id_enableSubscriptions == IntPtr.Zero)
				id_enableSubscriptions = JNIEnv.GetMethodID (class_ref, "enableSubscriptions", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_enableSubscriptions);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableSubscriptions", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getHistory, whose Java signature has five parameters.
		/// </summary>
		static Delegate cb_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate whose Action shape follows the Java parameters: consumer reference,
		/// int, two string references and a boolean.
		/// </summary>
		static Delegate GetGetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z == null)
				cb_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_GetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z);
			return cb_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry from Java; the int and bool arrive as values, the consumer and both strings as
		/// references owned by the caller.
		/// </summary>
		static void n_GetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the consumer as IPubSubHistoryConsumer and borrows the reference instead of
			// owning it.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings; the Java references stay with the
			// caller.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed GetHistory so a subclass override receives the converted
			// arguments.
			__this.GetHistory (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		[Register ("getHistory", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;ILjava/lang/String;Ljava/lang/String;Z)V", "GetGetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void GetHistory (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p0, int p1, string p2, string p3, bool p4)
		{
			// Signature (Lcom/.../PubSubHistoryConsumer;ILjava/lang/String;Ljava/lang/String;Z)V:
			// consumer, int, string, string, boolean.
			if (id_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getHistory", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;ILjava/lang/String;Ljava/lang/String;Z)V");
			// Both strings are turned into JNI local references before the call and released in
			// the finally block.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Five slots whose order must match the JNI signature; swapping p2 and p3 here
				// would still match the types but pass the strings to the wrong Java parameters.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);

				// Threshold dispatch as in the other members; the nonvirtual branch resolves
				// getHistory on ThresholdClass each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHistory", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;ILjava/lang/String;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Both local references are deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate cache for the getHistoryExistsForChannel callback, which returns a boolean.
		/// </summary>
		static Delegate cb_getHistoryExistsForChannel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a Func delegate because this Java method returns a value, unlike the Action-based
		/// void handlers.
		/// </summary>
		static Delegate GetGetHistoryExistsForChannel_Ljava_lang_String_Handler ()
		{
			if (cb_getHistoryExistsForChannel_Ljava_lang_String_ == null)
				cb_getHistoryExistsForChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetHistoryExistsForChannel_Ljava_lang_String_);
			return cb_getHistoryExistsForChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java with the channel name as a string reference; the managed result goes
		/// back as a JNI boolean.
		/// </summary>
		static bool n_GetHistoryExistsForChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override answer the Java caller.
			bool __ret = __this.GetHistoryExistsForChannel (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to (Ljava/lang/String;)Z: one string in, one boolean out.
		/// </summary>
		[Register ("getHistoryExistsForChannel", "(Ljava/lang/String;)Z", "GetGetHistoryExistsForChannel_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetHistoryExistsForChannel (string p0)
		{
			// The ID is looked up only on the first call.
			if (id_getHistoryExistsForChannel_Ljava_lang_String_ == IntPtr.Zero)
				id_getHistoryExistsForChannel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHistoryExistsForChannel", "(Ljava/lang/String;)Z");
			// The channel string becomes a local reference released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// The return inside try still runs the finally after the boolean result is taken,
				// so the local reference is freed on every path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getHistoryExistsForChannel_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHistoryExistsForChannel", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for publish, which takes four strings and a publisher callback object.
		/// </summary>
		static Delegate cb_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_;
#pragma warning disable 0169
		/// <summary>
		/// Builds an Action over seven pointers: jnienv, this, four string references and the
		/// IPubPublisher reference.
		/// </summary>
		static Delegate GetPublish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_Handler ()
		{
			if (cb_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ == null)
				cb_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_);
			return cb_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_;
		}

		/// <summary>
		/// Entry from Java for publish; every parameter arrives as a reference owned by the caller.
		/// </summary>
		static void n_Publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the four strings is copied into managed code with DoNotTransfer, leaving the
			// Java references alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The fifth argument is wrapped as IPubPublisher, the interface the nested
			// PubNubPublishCallback implements.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher p4 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.Publish (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: four java.lang.String parameters, then a PubPublisher, void return.
		/// </summary>
		[Register ("publish", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/internal/natives/PubPublisher;)V", "GetPublish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_Handler")]
		public virtual unsafe void Publish (string p0, string p1, string p2, string p3, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher p4)
		{
			// Method ID lookup is deferred to the first Publish call.
			if (id_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ == IntPtr.Zero)
				id_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_ = JNIEnv.GetMethodID (class_ref, "publish", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/internal/natives/PubPublisher;)V");
			// Four local references, one per string argument, all released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Slot order follows the signature: the four strings in order, then the
				// publisher's Java handle.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);

				// Threshold dispatch: virtual for this exact type, nonvirtual on ThresholdClass
				// for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "publish", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/internal/natives/PubPublisher;)V"), __args);
			} finally {
				// Deleting all four references keeps repeated Publish calls from growing the local
				// reference table, including calls where Java throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate cache for the setUseSsl callback taking a boolean.
		/// </summary>
		static Delegate cb_setUseSsl_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on SetUseSsl; the delegate receives the boolean directly.
		/// </summary>
		static Delegate GetSetUseSsl_ZHandler ()
		{
			if (cb_setUseSsl_Z == null)
				cb_setUseSsl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseSsl_Z);
			return cb_setUseSsl_Z;
		}

		/// <summary>
		/// Forwards a Java setUseSsl call and its boolean to the virtual managed method.
		/// </summary>
		static void n_SetUseSsl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUseSsl (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as a method rather than a property since only this setter is bound; the
		/// signature is (Z)V.
		/// </summary>
		[Register ("setUseSsl", "(Z)V", "GetSetUseSsl_ZHandler")]
		public virtual unsafe void SetUseSsl (bool p0)
		{
			// The ID is resolved once and shared by all instances.
			if (id_setUseSsl_Z == IntPtr.Zero)
				id_setUseSsl_Z = JNIEnv.GetMethodID (class_ref, "setUseSsl", "(Z)V");
			try {
				// One slot holding the boolean by value; no reference is created, so nothing is
				// released.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUseSsl_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseSsl", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the startPubSubClient callback.
		/// </summary>
		static Delegate cb_startPubSubClient;
#pragma warning disable 0169
		/// <summary>
		/// Connector for StartPubSubClient; a two-pointer Action since the method has no
		/// parameters.
		/// </summary>
		static Delegate GetStartPubSubClientHandler ()
		{
			if (cb_startPubSubClient == null)
				cb_startPubSubClient = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPubSubClient);
			return cb_startPubSubClient;
		}

		/// <summary>
		/// Forwards a Java startPubSubClient call to the virtual managed method.
		/// </summary>
		static void n_StartPubSubClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPubSubClient ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java startPubSubClient ()V; the only argument is the object's own Handle.
		/// </summary>
		[Register ("startPubSubClient", "()V", "GetStartPubSubClientHandler")]
		public virtual void StartPubSubClient ()
		{
			// Cached method ID, resolved on first use.
			if (id_startPubSubClient == IntPtr.Zero)
				id_startPubSubClient = JNIEnv.GetMethodID (class_ref, "startPubSubClient", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startPubSubClient);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPubSubClient", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the startSubscribe overload that takes a double.
		/// </summary>
		static Delegate cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the (PubSubscriber, double) overload; the String overload has
		/// its own cache and handler.
		/// </summary>
		static Delegate GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_DHandler ()
		{
			if (cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D == null)
				cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_StartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D);
			return cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D;
		}

		/// <summary>
		/// Entry from Java for the double overload; p1 arrives by value.
		/// </summary>
		static void n_StartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the subscriber as IPubSubscriber while leaving ownership of native_p0 with the
			// caller.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p0, JniHandleOwnership.DoNotTransfer);
			// C# picks the double overload here from the static type of p1, matching the Java
			// method that called in.
			__this.StartSubscribe (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PublishSubscribeClient']/method[@name='startSubscribe' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.PubSubscriber'] and parameter[2][@type='double']]"
		[Register ("startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;D)V", "GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_DHandler")]
		public virtual unsafe void StartSubscribe (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0, double p1)
		{
			// Signature (Lcom/.../PubSubscriber;D)V distinguishes this overload from the String
			// one; each gets its own cached ID.
			if (id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D == IntPtr.Zero)
				id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D = JNIEnv.GetMethodID (class_ref, "startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;D)V");
			try {
				// Two slots: the subscriber's Java handle and the double value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Threshold dispatch, naming the double overload by signature in the nonvirtual
				// branch too.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;D)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the startSubscribe overload whose second parameter is a String.
		/// </summary>
		static Delegate cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the String overload; its Action has an IntPtr in place of the double.
		/// </summary>
		static Delegate GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_Handler ()
		{
			if (cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ == null)
				cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_);
			return cb_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for the String overload; both arguments arrive as caller-owned
		/// references.
		/// </summary>
		static void n_StartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is copied into a managed string before the call.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// p1 is a string here, so C# binds to the String overload of StartSubscribe.
			__this.StartSubscribe (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to (Lcom/.../PubSubscriber;Ljava/lang/String;)V; JNI tells the two overloads apart
		/// only by this signature.
		/// </summary>
		[Register ("startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/lang/String;)V", "GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_Handler")]
		public virtual unsafe void StartSubscribe (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0, string p1)
		{
			if (id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ == IntPtr.Zero)
				id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/lang/String;)V");
			// The string becomes a local reference released after the call; the subscriber is
			// passed by its existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/lang/String;)V"), __args);
			} finally {
				// Released on every path, including when Java throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the stopAllHistoryGet callback.
		/// </summary>
		static Delegate cb_stopAllHistoryGet;
#pragma warning disable 0169
		/// <summary>
		/// Connector for StopAllHistoryGet; no arguments beyond jnienv and this.
		/// </summary>
		static Delegate GetStopAllHistoryGetHandler ()
		{
			if (cb_stopAllHistoryGet == null)
				cb_stopAllHistoryGet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllHistoryGet);
			return cb_stopAllHistoryGet;
		}

		/// <summary>
		/// Forwards a Java stopAllHistoryGet call to the virtual managed method.
		/// </summary>
		static void n_StopAllHistoryGet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllHistoryGet ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java stopAllHistoryGet ()V.
		/// </summary>
		[Register ("stopAllHistoryGet", "()V", "GetStopAllHistoryGetHandler")]
		public virtual void StopAllHistoryGet ()
		{
			// Method ID resolved on the first call and reused afterwards.
			if (id_stopAllHistoryGet == IntPtr.Zero)
				id_stopAllHistoryGet = JNIEnv.GetMethodID (class_ref, "stopAllHistoryGet", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopAllHistoryGet);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAllHistoryGet", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the stopPubSubClient callback.
		/// </summary>
		static Delegate cb_stopPubSubClient;
#pragma warning disable 0169
		/// <summary>
		/// Connector for StopPubSubClient, the counterpart of the start handler.
		/// </summary>
		static Delegate GetStopPubSubClientHandler ()
		{
			if (cb_stopPubSubClient == null)
				cb_stopPubSubClient = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPubSubClient);
			return cb_stopPubSubClient;
		}

		/// <summary>
		/// Forwards a Java stopPubSubClient call to the virtual managed method.
		/// </summary>
		static void n_StopPubSubClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPubSubClient ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java stopPubSubClient ()V.
		/// </summary>
		[Register ("stopPubSubClient", "()V", "GetStopPubSubClientHandler")]
		public virtual void StopPubSubClient ()
		{
			// Cached separately from the start ID.
			if (id_stopPubSubClient == IntPtr.Zero)
				id_stopPubSubClient = JNIEnv.GetMethodID (class_ref, "stopPubSubClient", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopPubSubClient);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopPubSubClient", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the stopSubscribe callback taking one subscriber.
		/// </summary>
		static Delegate cb_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-pointer Action: jnienv, this and the subscriber reference.
		/// </summary>
		static Delegate GetStopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler ()
		{
			if (cb_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == null)
				cb_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_);
			return cb_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
		}

		/// <summary>
		/// Entry from Java; the subscriber reference is borrowed, not owned.
		/// </summary>
		static void n_StopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the subscriber as IPubSubscriber, the same interface the StartSubscribe
			// overloads accept.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopSubscribe (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to (Lcom/.../PubSubscriber;)V, a single object argument.
		/// </summary>
		[Register ("stopSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V", "GetStopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler")]
		public virtual unsafe void StopSubscribe (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0)
		{
			// The ID is looked up once.
			if (id_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == IntPtr.Zero)
				id_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNIEnv.GetMethodID (class_ref, "stopSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V");
			try {
				// One slot holding the subscriber's Java handle; no local reference is created
				// here.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the stopSubscribersAndHistory callback.
		/// </summary>
		static Delegate cb_stopSubscribersAndHistory;
#pragma warning disable 0169
		/// <summary>
		/// Connector for StopSubscribersAndHistory, with no parameters.
		/// </summary>
		static Delegate GetStopSubscribersAndHistoryHandler ()
		{
			if (cb_stopSubscribersAndHistory == null)
				cb_stopSubscribersAndHistory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSubscribersAndHistory);
			return cb_stopSubscribersAndHistory;
		}

		/// <summary>
		/// Forwards a Java stopSubscribersAndHistory call to the virtual managed method.
		/// </summary>
		static void n_StopSubscribersAndHistory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopSubscribersAndHistory ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java stopSubscribersAndHistory ()V.
		/// </summary>
		[Register ("stopSubscribersAndHistory", "()V", "GetStopSubscribersAndHistoryHandler")]
		public virtual void StopSubscribersAndHistory ()
		{
			// Cached on first call like every other method ID in this class.
			if (id_stopSubscribersAndHistory == IntPtr.Zero)
				id_stopSubscribersAndHistory = JNIEnv.GetMethodID (class_ref, "stopSubscribersAndHistory", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopSubscribersAndHistory);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSubscribersAndHistory", "()V"));
			} finally {
			}
		}
		
		/// <summary>
		/// Method IDs used by the virtual-dispatch branches; each is IntPtr.Zero until its member
		/// first runs, is then resolved against class_ref and shared by all instances. The
		/// nonvirtual subclass branches look IDs up on ThresholdClass instead.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequesterFactory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriberFactory_Ljava_util_concurrent_Executor_Ljava_util_concurrent_ExecutorService_;
		static IntPtr id_getHost;
		static IntPtr id_setHost_Ljava_lang_String_;
		static IntPtr id_isSubscriptionEnabled;
		static IntPtr id_beginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_D;
		static IntPtr id_disableSubscriptions;
		static IntPtr id_enableSubscriptions;
		static IntPtr id_getHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_getHistoryExistsForChannel_Ljava_lang_String_;
		static IntPtr id_publish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_;
		static IntPtr id_setUseSsl_Z;
		static IntPtr id_startPubSubClient;
		/// <summary>
		/// The two startSubscribe overloads need separate IDs because their JNI signatures differ
		/// in the second parameter.
		/// </summary>
		static IntPtr id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_D;
		static IntPtr id_startSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_;
		static IntPtr id_stopAllHistoryGet;
		static IntPtr id_stopPubSubClient;
		static IntPtr id_stopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
		static IntPtr id_stopSubscribersAndHistory;

		/// <java-name>
		/// com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient$PubNubPublishCallback
		/// </java-name>
		[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient$PubNubPublishCallback", DoNotGenerateAcw=true)]
		public class PubNubPublishCallback : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher {
			/// <summary>
			/// Class reference for the nested Java type, cached separately from the outer class's
			/// handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <java-name>
			/// com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient$PubNubPublishCallback
			/// </java-name>
			internal static IntPtr class_ref {
				get {
					// The $ joins outer and inner class names in the JNI binary name of the nested
					// class.
					return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PublishSubscribeClient$PubNubPublishCallback", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch boundary for this nested type, used the same way as in the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A managed subclass of PubNubPublishCallback gets nonvirtual calls against this
			/// class's Java implementation.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PubNubPublishCallback); }
			}

			/// <summary>
			/// The only constructor wraps an existing Java object by handle, so managed code
			/// obtains instances from Java rather than creating new ones directly.
			/// </summary>
			protected PubNubPublishCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for the onPublishFailed callback: an int and two strings.
			/// </summary>
			static Delegate cb_onPublishFailed_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Builds an Action over jnienv, this, the int by value and two string references.
			/// </summary>
			static Delegate GetOnPublishFailed_ILjava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onPublishFailed_ILjava_lang_String_Ljava_lang_String_ == null)
					cb_onPublishFailed_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnPublishFailed_ILjava_lang_String_Ljava_lang_String_);
				return cb_onPublishFailed_ILjava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java; p0 arrives as an int, the two strings as caller-owned references.
			/// </summary>
			static void n_OnPublishFailed_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				// Resolves the managed peer of the nested callback type, borrowing the reference.
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient.PubNubPublishCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient.PubNubPublishCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual managed method so a subclass override handles the failure.
				__this.OnPublishFailed (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to (ILjava/lang/String;Ljava/lang/String;)V: an int, then two strings.
			/// </summary>
			[Register ("onPublishFailed", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnPublishFailed_ILjava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void OnPublishFailed (int p0, string p1, string p2)
			{
				// Cached method ID for onPublishFailed, resolved against the nested class
				// reference.
				if (id_onPublishFailed_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onPublishFailed_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPublishFailed", "(ILjava/lang/String;Ljava/lang/String;)V");
				// Both strings become local references released in the finally block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// Three slots in signature order: the int value, then the two string
					// references.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);

					// Threshold dispatch as in the outer class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPublishFailed_ILjava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPublishFailed", "(ILjava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					// Both references are freed on every path.
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Delegate cache for the onPublishSuccess callback taking one string.
			/// </summary>
			static Delegate cb_onPublishSuccess_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named on OnPublishSuccess; three-pointer Action.
			/// </summary>
			static Delegate GetOnPublishSuccess_Ljava_lang_String_Handler ()
			{
				if (cb_onPublishSuccess_Ljava_lang_String_ == null)
					cb_onPublishSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPublishSuccess_Ljava_lang_String_);
				return cb_onPublishSuccess_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java with one caller-owned string reference.
			/// </summary>
			static void n_OnPublishSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient.PubNubPublishCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PublishSubscribeClient.PubNubPublishCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the converted string to the virtual managed method.
				__this.OnPublishSuccess (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to (Ljava/lang/String;)V.
			/// </summary>
			[Register ("onPublishSuccess", "(Ljava/lang/String;)V", "GetOnPublishSuccess_Ljava_lang_String_Handler")]
			public virtual unsafe void OnPublishSuccess (string p0)
			{
				if (id_onPublishSuccess_Ljava_lang_String_ == IntPtr.Zero)
					id_onPublishSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPublishSuccess", "(Ljava/lang/String;)V");
				// The string becomes a local reference released after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPublishSuccess_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPublishSuccess", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method IDs for the nested type, zero until first use and shared by all its
			/// instances.
			/// </summary>
			static IntPtr id_onPublishFailed_ILjava_lang_String_Ljava_lang_String_;
			static IntPtr id_onPublishSuccess_Ljava_lang_String_;
		}
	}
}
