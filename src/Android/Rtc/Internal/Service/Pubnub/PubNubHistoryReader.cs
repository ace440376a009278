/*
 * Exposes a Java class to C# through JNI, so managed code can construct it, call its
 * startHistoryReader method and subclass it. A nested wrapper does the same for a Java Thread
 * subclass whose constructor takes two PubNubHistoryReader objects. Each wrapper finds its Java
 * class lazily and caches the handle, and caches method IDs in static fields on first use. When
 * Java calls startHistoryReader on a managed subclass, the runtime reaches the override through
 * the handler named in the Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{

	/// <java-name>
	/// com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader", DoNotGenerateAcw=true)]
	public class PubNubHistoryReader : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class handle, zero until the first read of class_ref fills it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle, so later reads reuse
				// it instead of looking the class up again.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses ThresholdClass and ThresholdType to know which Java class
		/// this wrapper binds; StartHistoryReader compares the runtime type with ThresholdType to
		/// pick virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubHistoryReader); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected PubNubHistoryReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID, zero until the first construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryReader']/constructor[@name='PubNubHistoryReader' and count(parameter)=5 and parameter[1][@type='com.galvalia.android.rtc.internal.service.pubnub.http.HttpRequester'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.galvalia.android.rtc.internal.natives.PubSubHistoryConsumer'] and parameter[5][@type='java.util.concurrent.Executor']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;Ljava/util/concurrent/Executor;)V", "")]
		public unsafe PubNubHistoryReader (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequester p0, string p1, int p2, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer p3, global::Java.Util.Concurrent.IExecutor p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means the Java object exists, so
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference, which the finally block deletes even if
			// creation throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Five arguments on the stack, in the order of the Java constructor's parameters;
				// the string goes in as its local reference.
				JValue *__args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// A managed subclass is created by its own Java type from the signature string, so
				// its Java counterpart and overrides are used instead of the base class's cached
				// constructor ID.
				if (GetType () != typeof (PubNubHistoryReader)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;Ljava/util/concurrent/Executor;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Creation is split so the handle is set on this wrapper before the Java
					// constructor runs, which lets calls made during construction find the managed
					// object.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;Ljava/util/concurrent/Executor;)V", __args);
					return;
				}

				// Looks the constructor ID up once and reuses it afterwards.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;Ljava/util/concurrent/Executor;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which takes
				// ownership of it.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_http_HttpRequester_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_Ljava_util_concurrent_Executor_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache, null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_startHistoryReader;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on StartHistoryReader; builds the delegate around
		/// n_StartHistoryReader once and returns the same instance on later calls.
		/// </summary>
		static Delegate GetStartHistoryReaderHandler ()
		{
			if (cb_startHistoryReader == null)
				cb_startHistoryReader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartHistoryReader);
			return cb_startHistoryReader;
		}

		/// <summary>
		/// Entry point from Java: maps the native this pointer to its managed wrapper without
		/// taking ownership, then calls the virtual method so a managed override runs.
		/// </summary>
		static void n_StartHistoryReader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryReader __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartHistoryReader ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of startHistoryReader, filled on the first call.
		/// </summary>
		static IntPtr id_startHistoryReader;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryReader']/method[@name='startHistoryReader' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startHistoryReader", "()V", "GetStartHistoryReaderHandler")]
		public virtual unsafe void StartHistoryReader ()
		{
			if (id_startHistoryReader == IntPtr.Zero)
				id_startHistoryReader = JNIEnv.GetMethodID (class_ref, "startHistoryReader", "()V");
			// For the exact type, a virtual call reaches the Java method. For a subclass, a
			// nonvirtual call on ThresholdClass runs the Java implementation; a virtual call would
			// come back into the managed override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startHistoryReader);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startHistoryReader", "()V"));
		}

		/// <summary>
		/// Wrapper for a Java Thread subclass nested in PubNubHistoryReader, bound the same way as
		/// the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader$PubNubHistoryReaderRunner", DoNotGenerateAcw=true)]
		public class PubNubHistoryReaderRunner : global::Java.Lang.Thread {

			/// <summary>
			/// Class handle for the nested Java class, cached on first use.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader$PubNubHistoryReaderRunner", ref java_class_handle);
				}
			}

			/// <summary>
			/// Binds this wrapper to the nested Java class, not the outer one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PubNubHistoryReaderRunner); }
			}

			/// <summary>
			/// Wraps an existing Java reference, with ownership set by transfer.
			/// </summary>
			protected PubNubHistoryReaderRunner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor ID for this exact type.
			/// </summary>
			static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryReader.PubNubHistoryReaderRunner']/constructor[@name='PubNubHistoryReader.PubNubHistoryReaderRunner' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.service.pubnub.PubNubHistoryReader'] and parameter[2][@type='com.galvalia.android.rtc.internal.service.pubnub.PubNubHistoryReader']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader;)V", "")]
			public unsafe PubNubHistoryReaderRunner (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryReader __self, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryReader p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the base constructor has already set a handle.
				if (Handle != IntPtr.Zero)
					return;

				// Two arguments: __self fills the first slot and p0 the second; both are
				// PubNubHistoryReader objects.
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p0);
				// For a subclass, the first parameter type in the signature comes from the JNI
				// name of the runtime type's declaring type, not a fixed class name.
				if (GetType () != typeof (PubNubHistoryReaderRunner)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader;)V", __args);
					return;
				}

				// Looks the constructor ID up once and reuses it afterwards.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader;Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_, __args),
					JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is set, as in the outer class.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryReader_, __args);
			}

		}
	}
}
