/*
 * Wraps a Java listener object so managed code can create it and call its abort and readMessage
 * methods through JNI, and so Java calls of those methods reach managed overrides. Construction
 * turns the managed strings and collections into temporary JNI references, builds the Java object,
 * and then releases those references. Each method looks up its JNI method ID on first use and
 * caches it. It then calls the Java method virtually, or nonvirtually on this class's Java method
 * when the runtime type is a managed subclass. Calls from Java pass through cached delegates,
 * which find the managed wrapper for the Java object and invoke the virtual managed method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubListener", DoNotGenerateAcw=true)]
	public class PubNubListener : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubListener']/field[@name='MAX_RETRIES']"
		[Register ("MAX_RETRIES")]
		public const int MaxRetries = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubListener']/field[@name='SUBSCRIBE_TIME_OUT']"
		[Register ("SUBSCRIBE_TIME_OUT")]
		public const int SubscribeTimeOut = (int) 310000;
		/// <summary>
		/// Cache for the Java class reference. FindClass fills it on the first read of class_ref
		/// and reuses it afterward, so the class lookup happens once per process.
		/// </summary>
		internal  new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class used for nonvirtual calls. Each method compares GetType() with
		/// ThresholdType to choose between the virtual and nonvirtual call paths.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubListener); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. The transfer value says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected PubNubListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Constructor method ID. It is looked up on the first construction of this exact type and
		/// reused by later constructions.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILjava_util_Set_Ljava_util_concurrent_Executor_Lcom_galvalia_android_rtc_internal_client_Sleepable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubListener']/constructor[@name='PubNubListener' and count(parameter)=9 and parameter[1][@type='com.galvalia.android.rtc.internal.service.pubnub.http.HttpRequester'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='java.util.Set'] and parameter[8][@type='java.util.concurrent.Executor'] and parameter[9][@type='com.galvalia.android.rtc.internal.client.Sleepable']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILjava/util/Set;Ljava/util/concurrent/Executor;Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", "")]
		public unsafe PubNubListener (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester p0, string p1, string p2, global::System.Collections.Generic.IList<string> p3, string p4, int p5, global::System.Collections.Generic.ICollection<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> p6, global::Java.Util.Concurrent.IExecutor p7, global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable p8)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that was already set during base construction means the Java object exists,
			// so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The strings and the list become new local JNI references that this constructor owns
			// and frees in the finally block. p0, p7 and p8 are already Java-backed objects and p5
			// is a primitive, so they are passed without conversion.
			var __p1 = JNIEnv.NewString (p1);
			var __p2 = JNIEnv.NewString (p2);
			var __p3 = JavaList<string>.ToLocalJniHandle (p3);
			var __p4 = JNIEnv.NewString (p4);
			// The managed collection is passed as a Java Set, matching the Set parameter in the
			// JNI signature.
			var __p6 = JavaSet<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber>.ToLocalJniHandle (p6);
			try {
				// The nine slots must follow the order of the JNI signature: requester, two
				// strings, the list, a string, the int, the set, the executor, then the sleepable.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (__p1);
				__args [2] = new JValue (__p2);
				__args [3] = new JValue (__p3);
				__args [4] = new JValue (__p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (__p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, found by signature, so its Java-side overrides route back to managed code.
				// The return skips the exact-type path below.
				if (GetType () != typeof (PubNubListener)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILjava/util/Set;Ljava/util/concurrent/Executor;Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILjava/util/Set;Ljava/util/concurrent/Executor;Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", __args);
					return;
				}

				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILjava_util_Set_Ljava_util_concurrent_Executor_Lcom_galvalia_android_rtc_internal_client_Sleepable_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILjava_util_Set_Ljava_util_concurrent_Executor_Lcom_galvalia_android_rtc_internal_client_Sleepable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILjava/util/Set;Ljava/util/concurrent/Executor;Lcom/galvalia/android/rtc/internal/client/Sleepable;)V");
				// StartCreateInstance allocates the object, and TransferLocalRef hands that local
				// reference to this wrapper. The handle is therefore set before
				// FinishCreateInstance runs the Java constructor with the arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILjava_util_Set_Ljava_util_concurrent_Executor_Lcom_galvalia_android_rtc_internal_client_Sleepable_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILjava_util_Set_Ljava_util_concurrent_Executor_Lcom_galvalia_android_rtc_internal_client_Sleepable_, __args);
			} finally {
				// This runs even if creation throws, so the temporary local references are
				// released on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p6);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for Java abort calls. It is created on first request and then reused.
		/// </summary>
		static Delegate cb_abort;
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on Abort names this handler; the runtime calls it when it binds
		/// the Java abort method to managed code.
		/// </summary>
		static Delegate GetAbortHandler ()
		{
			if (cb_abort == null)
				cb_abort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Abort);
			return cb_abort;
		}

		/// <summary>
		/// Entry point for Java calls of abort. It resolves the managed wrapper with DoNotTransfer
		/// because the reference belongs to the JNI call, then calls the virtual Abort so that a
		/// managed override runs.
		/// </summary>
		static void n_Abort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Abort ();
		}

		static IntPtr id_abort;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubListener']/method[@name='abort' and count(parameter)=0]"
		[Register ("abort", "()V", "GetAbortHandler")]
		public virtual void Abort ()
		{
			// The method ID is looked up once and cached in id_abort.
			if (id_abort == IntPtr.Zero)
				id_abort = JNIEnv.GetMethodID (class_ref, "abort", "()V");
			// For the exact type, the call is virtual on the Java object. For a managed subclass,
			// this class's Java abort is called nonvirtually, because a virtual call would come
			// back into the subclass's managed override and recurse when that override calls
			// base.Abort.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_abort);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "abort", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java readMessage calls. The handler named in ReadMessage's Register
		/// attribute builds it on first request.
		/// </summary>
		static Delegate cb_readMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_;
#pragma warning restore 0169

		static Delegate GetReadMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_Handler ()
		{
			if (cb_readMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_ == null)
				cb_readMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_);
			return cb_readMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_;
		}

		/// <summary>
		/// Both references are resolved with DoNotTransfer because they belong to the JNI call. The
		/// SubscribeThread argument is wrapped as a managed object before the virtual ReadMessage
		/// is called.
		/// </summary>
		static void n_ReadMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber.SubscribeThread p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber.SubscribeThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadMessage (p0);
		}

		static IntPtr id_readMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubListener']/method[@name='readMessage' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.service.pubnub.PubNubSubscriber.SubscribeThread']]"
		[Register ("readMessage", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread;)V", "GetReadMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_Handler")]
		public virtual unsafe void ReadMessage (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber.SubscribeThread p0)
		{
			// The method ID is cached the same way as in Abort.
			if (id_readMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_ == IntPtr.Zero)
				id_readMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_ = JNIEnv.GetMethodID (class_ref, "readMessage", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread;)V");

			// One slot holds the SubscribeThread, passed as its existing Java reference with no
			// new local reference to free.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// This uses the same dispatch choice as Abort, which keeps a managed override's base
			// call from recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readMessage_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubSubscriber_SubscribeThread_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMessage", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber$SubscribeThread;)V"), __args);
		}

	}
}
