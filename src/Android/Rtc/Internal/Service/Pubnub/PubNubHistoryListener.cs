/*
 * Wraps the Java PubNubHistoryListener class so managed code can build one from its nine
 * constructor arguments and call its getChannel, abort and readMessages members through JNI.
 * String arguments are copied into Java local references before the Java constructor runs and are
 * released afterwards. readMessages returns a nested ListenerResponse wrapper whose two properties
 * read and write the Java object's lastCount and requestFailed fields directly by field ID. As in
 * the fetcher wrappers, class and member IDs are looked up once and cached in static fields; a
 * managed subclass has its Java calls made nonvirtually, while Java reaches its overrides through
 * the n_ callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener", DoNotGenerateAcw=true)]
	public class PubNubHistoryListener : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference, set by JNIEnv.FindClass the first time class_ref is
		/// read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// When the runtime type is a managed subclass rather than ThresholdType, members call this
		/// Java class's methods nonvirtually, so the call does not come back into the subclass's
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubHistoryListener); }
		}

		/// <summary>
		/// Wraps an existing Java listener reference; transfer says who owns it afterwards.
		/// </summary>
		protected PubNubHistoryListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener']/constructor[@name='PubNubHistoryListener' and count(parameter)=9 and parameter[1][@type='com.galvalia.android.rtc.internal.service.pubnub.http.HttpRequester'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galvalia.android.rtc.internal.natives.PubSubHistoryConsumer'] and parameter[4][@type='java.util.concurrent.Executor'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='boolean'] and parameter[9][@type='com.galvalia.android.rtc.internal.client.Sleepable']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;Ljava/util/concurrent/Executor;ILjava/lang/String;Ljava/lang/String;ZLcom/galvalia/android/rtc/internal/client/Sleepable;)V", "")]
		public unsafe PubNubHistoryListener (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester p0, string p1, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p2, global::Java.Util.Concurrent.IExecutor p3, int p4, string p5, string p6, bool p7, global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable p8)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java object already exists when the handle is set, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become Java local references here, before the try, so the finally
			// block can release them after the constructor call whether it returns normally or
			// throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			IntPtr native_p5 = JNIEnv.NewString (p5);

			IntPtr native_p6 = JNIEnv.NewString (p6);

			const string __id = "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;Ljava/util/concurrent/Executor;ILjava/lang/String;Ljava/lang/String;ZLcom/galvalia/android/rtc/internal/client/Sleepable;)V";
			try {
				// Nine slots matching the JNI signature in order: requester, string, history
				// consumer, executor, int, string, string, boolean and sleepable. Interface
				// arguments pass their Java references, and strings pass the local references made
				// above.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				// A managed subclass is created through its own Java peer class and the same
				// signature string, so Java can call its overrides.
				if (GetType () != typeof (PubNubHistoryListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is resolved on the first base-type construction and then
				// reused from the static field.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_ILjava_lang_String_Ljava_lang_String_ZLcom_galvalia_android_rtc_internal_client_Sleepable_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_ILjava_lang_String_Ljava_lang_String_ZLcom_galvalia_android_rtc_internal_client_Sleepable_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// The wrapper takes over the new object's local reference, and
				// FinishCreateInstance runs the nine-argument Java constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_ILjava_lang_String_Ljava_lang_String_ZLcom_galvalia_android_rtc_internal_client_Sleepable_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_ILjava_lang_String_Ljava_lang_String_ZLcom_galvalia_android_rtc_internal_client_Sleepable_, __args);
			} finally {
				// Deleting the local references frees JNI local-reference slots; they are only
				// needed while the constructor call is being made.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_ILjava_lang_String_Ljava_lang_String_ZLcom_galvalia_android_rtc_internal_client_Sleepable_;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate through which a subclass's Java peer calls n_GetChannel; GetGetChannelHandler
		/// builds it once.
		/// </summary>
		static Delegate cb_getChannel;
		#pragma warning restore 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this without taking ownership, reads Channel, and
		/// returns it to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Channel);
		}

		static IntPtr id_getChannel;
		/// <summary>
		/// Reads getChannel from Java and converts the string to managed form, releasing the local
		/// reference; only the virtual path uses the cached method ID.
		/// </summary>
		public virtual string Channel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener']/method[@name='getChannel' and count(parameter)=0]"
			[Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler")]
			get {
				if (id_getChannel == IntPtr.Zero)
					id_getChannel = JNIEnv.GetMethodID (class_ref, "getChannel", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getChannel), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Delegate for the abort callback, created on first use.
		/// </summary>
		static Delegate cb_abort;

		static Delegate GetAbortHandler ()
		{
			if (cb_abort == null)
				cb_abort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Abort);
			return cb_abort;
		}

		/// <summary>
		/// Forwards a Java abort call to the managed Abort, which a subclass may override.
		/// </summary>
		static void n_Abort(IntPtr jnienv, IntPtr native__this) {
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Abort ();
		}

		static IntPtr id_abort;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener']/method[@name='abort' and count(parameter)=0]"
		[Register("abort", "()V", "GetAbortHandler")]
		public virtual void Abort()
		{
			// Calls Java abort() with no arguments, caching the method ID after the first lookup.
			if (id_abort == IntPtr.Zero)
				id_abort = JNIEnv.GetMethodID (class_ref, "abort", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_abort);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "abort", "()V"));
		}
		
		
		/// <summary>
		/// Delegate for the readMessages callback, which returns an object reference to Java.
		/// </summary>
		static Delegate cb_readMessages;

		static Delegate GetReadMessagesHandler ()
		{
			if (cb_readMessages == null)
				cb_readMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadMessages);
			return cb_readMessages;
		}

		/// <summary>
		/// Runs the managed ReadMessages and turns the returned wrapper into a local JNI handle
		/// that Java receives as the method result.
		/// </summary>
		static IntPtr n_ReadMessages(IntPtr jnienv, IntPtr native__this) {
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadMessages ());
		}

		static IntPtr id_readMessages;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener']/method[@name='readMessages' and count(parameter)=0]"
		[Register("readMessages", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener$ListenerResponse;", "GetReadMessagesHandler")]
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener.ListenerResponse ReadMessages()
		{
			// Calls Java readMessages and wraps the returned object as a ListenerResponse;
			// TransferLocalRef hands the local reference to the wrapper that GetObject returns.
			if (id_readMessages == IntPtr.Zero)
				id_readMessages = JNIEnv.GetMethodID (class_ref, "readMessages", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener$ListenerResponse;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener.ListenerResponse> (JNIEnv.CallObjectMethod (Handle, id_readMessages), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener.ListenerResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMessages", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener$ListenerResponse;")), JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener.ListenerResponse']"
		[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener$ListenerResponse", DoNotGenerateAcw=true)]
		public class ListenerResponse : global::Java.Lang.Object {
		
			/// <summary>
			/// Constructor ID for ListenerResponse, cached on the first construction of the base
			/// type.
			/// </summary>
			static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_ZI;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener.ListenerResponse']/field[@name='lastCount']"
			static IntPtr lastCount_jfieldId;
			/// <summary>
			/// Reads and writes the Java int field lastCount directly by field ID, without a
			/// getter. Each get or set is a separate JNI access, so two reads can differ if Java
			/// changes the field between them.
			/// </summary>
			[Register ("lastCount")]
			public int LastCount {
				get {
					if (lastCount_jfieldId == IntPtr.Zero)
						lastCount_jfieldId = JNIEnv.GetFieldID (class_ref, "lastCount", "I");
					return JNIEnv.GetIntField (Handle, lastCount_jfieldId);
				}
				set {
					if (lastCount_jfieldId == IntPtr.Zero)
						lastCount_jfieldId = JNIEnv.GetFieldID (class_ref, "lastCount", "I");
					JNIEnv.SetField (Handle, lastCount_jfieldId, value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener.ListenerResponse']/field[@name='requestFailed']"
			static IntPtr requestFailed_jfieldId;
			/// <summary>
			/// Same direct field access for the Java boolean field requestFailed, using the JNI
			/// type code Z; the field ID is resolved once and shared by get and set.
			/// </summary>
			[Register ("requestFailed")]
			public bool RequestFailed {
				get {
					if (requestFailed_jfieldId == IntPtr.Zero)
						requestFailed_jfieldId = JNIEnv.GetFieldID (class_ref, "requestFailed", "Z");
					return JNIEnv.GetBooleanField (Handle, requestFailed_jfieldId);
				}
				set {
					if (requestFailed_jfieldId == IntPtr.Zero)
						requestFailed_jfieldId = JNIEnv.GetFieldID (class_ref, "requestFailed", "Z");
					JNIEnv.SetField (Handle, requestFailed_jfieldId, value);
				}
			}

			/// <summary>
			/// Cache for the Java class PubNubHistoryListener$ListenerResponse, separate from the
			/// outer listener's cache.
			/// </summary>
			internal new static IntPtr java_class_handle;

			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener$ListenerResponse", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch threshold for the response wrapper; a managed subclass gets nonvirtual
			/// calls into this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ListenerResponse); }
			}

			/// <summary>
			/// Wraps an existing response reference, as GetObject does when ReadMessages returns
			/// one.
			/// </summary>
			protected ListenerResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryListener.ListenerResponse']/constructor[@name='PubNubHistoryListener.ListenerResponse' and count(parameter)=3 and parameter[1][@type='PubNubHistoryListener'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener;ZI)V", "")]
			public unsafe ListenerResponse (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener __self, bool p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-set handle means the Java object exists, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener;ZI)V";
				try {
					// __self is the enclosing listener, passed first because ListenerResponse is a
					// non-static inner class; p0 and p1 follow as the boolean and int of the ZI
					// signature.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p0);
					__args [2] = new JValue (p1);
					// For a subclass, the enclosing-instance type in the signature comes from the
					// JNI name of the subclass's declaring type, followed by ZI.
					if (GetType () != typeof (ListenerResponse)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";ZI)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";ZI)V", __args);
						return;
					}

					// The ID of the three-argument constructor is resolved once, on first
					// base-type construction.
					if (id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_ZI == IntPtr.Zero)
						id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_ZI = JNIEnv.GetMethodID (class_ref, "<init>", __id);
					// Takes over the new object's local reference, and FinishCreateInstance then
					// runs the Java constructor with the enclosing listener, boolean and int.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_ZI, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_ZI, __args);
				} finally {
				}
			}
			
		}
	}
}
