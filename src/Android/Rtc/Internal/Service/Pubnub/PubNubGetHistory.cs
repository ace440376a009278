/*
 * Lets managed code create and drive a Java PubNubGetHistory object through JNI, and lets Java
 * call back into managed overrides of its members. Every member follows the same path: the Java
 * class is found once through class_ref, a method ID is looked up once and kept in a static field,
 * and the call is made on the wrapped Java handle. The constructor builds the Java object from an
 * int and a PubNubHistoryListener wrapper, after which Channel, Get and StopTrying forward to the
 * matching Java methods. The nested PubNubHistoryFetcher wraps a Java Thread subclass that is a
 * non-static inner class, so its constructor passes an enclosing instance first.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubGetHistory']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory", DoNotGenerateAcw=true)]
	public class PubNubGetHistory : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by JNIEnv.FindClass through its ref parameter the first time class_ref is
		/// read, then reused, so the class lookup by name is done once rather than on every call.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType to choose dispatch. When the runtime type equals ThresholdType,
		/// members call Java virtually. When a managed subclass is in use, they call this class's
		/// Java implementation nonvirtually, so the subclass's Java peer does not route the call
		/// back into its own managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubGetHistory); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new object; transfer
		/// says whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected PubNubGetHistory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubGetHistory']/constructor[@name='PubNubGetHistory' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.galvalia.android.rtc.internal.service.pubnub.PubNubHistoryListener']]"
		[Register (".ctor", "(ILcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener;)V", "")]
		public unsafe PubNubGetHistory (int p0, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, for example when
			// Java created it and activated this wrapper, so a second Java instance must not be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ILcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryListener;)V";
			try {
				// Arguments go in the order of the JNI signature above: the int first, then the
				// Java reference of the listener wrapper.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object is created from the subclass's own Java
				// peer class, found from GetType(), so Java calls on it can reach the subclass's
				// overrides.
				if (GetType () != typeof (PubNubGetHistory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is resolved on the first construction and kept in the static
				// field below for every later instance.
				if (id_ctor_ILcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_ == IntPtr.Zero)
					id_ctor_ILcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// TransferLocalRef makes this wrapper take over the local reference returned by
				// StartCreateInstance; FinishCreateInstance then runs the Java constructor on that
				// object with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_, __args);
			} finally {
			}
		}
		static IntPtr id_ctor_ILcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate through which the Java peer of a managed subclass reaches n_GetChannel.
		/// It is created on first request by GetGetChannelHandler, the handler named in the
		/// Register attribute on Channel.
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
		/// Java-to-managed entry point. It finds the managed wrapper for the Java this without
		/// taking ownership of the reference, reads Channel (possibly a managed override), and
		/// hands the value back to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Channel);
		}

		static IntPtr id_getChannel;
		/// <summary>
		/// Returns the result of Java getChannel as a managed string; TransferLocalRef releases the
		/// Java local reference once it has been converted. On the nonvirtual path, the method ID
		/// is looked up on each call instead of being cached.
		/// </summary>
		public virtual string Channel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubGetHistory']/method[@name='getChannel' and count(parameter)=0]"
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
		/// Delegate for the Java-to-managed get callback, built once by GetGetHandler below.
		/// </summary>
		static Delegate cb_get;

		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Called from Java when get runs on the Java peer of a managed subclass; it forwards to
		/// the managed Get, which may be overridden.
		/// </summary>
		static void n_Get(IntPtr jnienv, IntPtr native__this) {
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Get ();
		}

		static IntPtr id_get;

		/// <summary>
		/// Invokes Java get() with no arguments and no result, so any effect happens on the Java
		/// object; the method ID is cached in id_get after the first call.
		/// </summary>
		[Register("get", "()V", "GetGetHandler")]
		public virtual void Get()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_get);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()V"));
		}
		
		/// <summary>
		/// Delegate for the stopTrying callback, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_stopTrying;

		static Delegate GetStopTryingHandler ()
		{
			if (cb_stopTrying == null)
				cb_stopTrying = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTrying);
			return cb_stopTrying;
		}

		/// <summary>
		/// Forwards a Java stopTrying call to the managed StopTrying of the wrapper found for the
		/// Java this.
		/// </summary>
		static void n_StopTrying(IntPtr jnienv, IntPtr native__this) {
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrying ();
		}

		static IntPtr id_stopTrying;

		/// <summary>
		/// Invokes Java stopTrying() on this object, choosing virtual or nonvirtual dispatch in the
		/// same way as Get.
		/// </summary>
		[Register("stopTrying", "()V", "GetStopTryingHandler")]
		public virtual void StopTrying()
		{
			if (id_stopTrying == IntPtr.Zero)
				id_stopTrying = JNIEnv.GetMethodID (class_ref, "stopTrying", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopTrying);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTrying", "()V"));
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubGetHistory']/field[@name='MAX_BATCH_SIZE']"
		[Register ("MAX_BATCH_SIZE")]
		public const int MaxBatchSize = (int) 100;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubGetHistory.PubNubHistoryFetcher']"
		[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory$PubNubHistoryFetcher", DoNotGenerateAcw=true)]
		public class PubNubHistoryFetcher : global::Java.Lang.Thread {

			/// <summary>
			/// Gives this nested wrapper its own cached handle for
			/// PubNubGetHistory$PubNubHistoryFetcher, separate from the outer class's handle and
			/// from the Thread base.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory$PubNubHistoryFetcher", ref java_class_handle);
				}
			}

			/// <summary>
			/// Same dispatch rule as the outer class, but measured against the fetcher's own Java
			/// class and managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PubNubHistoryFetcher); }
			}

			/// <summary>
			/// Wraps an existing Java thread object without creating a new one.
			/// </summary>
			protected PubNubHistoryFetcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubGetHistory.PubNubHistoryFetcher']/constructor[@name='PubNubGetHistory.PubNubHistoryFetcher' and count(parameter)=2 and parameter[1][@type='PubNubGetHistory'] and parameter[2][@type='com.galvalia.android.rtc.internal.service.pubnub.PubNubGetHistory']]"
			[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory;)V", "")]
			public unsafe PubNubHistoryFetcher (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory __self, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory;)V";
				try {
					// __self fills the first slot because a non-static Java inner class receives
					// its enclosing instance as its first constructor argument; p0 is a second,
					// separate PubNubGetHistory argument.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p0);
					// For a subclass, the first type in the signature is built from the JNI name
					// of the subclass's declaring type, so the outer-instance parameter matches
					// whatever class encloses that subclass.
					if (GetType () != typeof (PubNubHistoryFetcher)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubGetHistory;)V", __args);
						return;
					}

					// Constructor ID for the fetcher's two-argument constructor, resolved once and
					// cached.
					if (id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_ == IntPtr.Zero)
						id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_, __args);
				} finally {
				}
			}
			
			static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubGetHistory_;

			static Delegate cb_stopThread;

			/// <summary>
			/// Creates the stopThread callback delegate on first use and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetStopThreadHandler ()
			{
				if (cb_stopThread == null)
					cb_stopThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopThread);
				return cb_stopThread;
			}

			/// <summary>
			/// Routes a Java stopThread call to the managed StopThread of the matching wrapper.
			/// </summary>
			static void n_StopThread(IntPtr jnienv, IntPtr native__this) {
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory.PubNubHistoryFetcher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubGetHistory.PubNubHistoryFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StopThread ();
			}

			static IntPtr id_stopThread;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubGetHistory.PubNubHistoryFetcher']/method[@name='stopThread' and count(parameter)=0]"
			[Register("stopThread", "()V", "GetStopThreadHandler")]
			public virtual void StopThread()
			{
				// Calls Java stopThread() on this thread object, caching the method ID on the
				// first call.
				if (id_stopThread == IntPtr.Zero)
					id_stopThread = JNIEnv.GetMethodID (class_ref, "stopThread", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopThread", "()V"));
			}
			
		}
	}
}
