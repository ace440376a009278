/*
 * Wraps a Java message object that holds a string and a time token. Managed code can construct it
 * and read both values through JNI, and Java calls of the getters reach managed overrides. The
 * constructor turns the string into a temporary local reference, creates the Java object, and
 * frees that reference. Each getter caches its method ID and dispatches virtually or, from a
 * managed subclass, nonvirtually. The time token goes in as a boxed Java Long and comes back as a
 * primitive long.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubMessage']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubMessage", DoNotGenerateAcw=true)]
	public class PubNubMessage : global::Java.Lang.Object {
		/// <summary>
		/// The first read of class_ref fills this cache, and later reads reuse it.
		/// </summary>
		internal  new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubMessage); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; the transfer value decides
		/// whether the wrapper owns the reference.
		/// </summary>
		protected PubNubMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Long_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubMessage']/constructor[@name='PubNubMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Long;)V", "")]
		public unsafe PubNubMessage (string p0, global::Java.Lang.Long p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by base construction means the Java object exists, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a new local reference. The Long is already a Java object and
			// is passed as it is.
			var __p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__p0);
				__args [1] = new JValue (p1);
				// A managed subclass creates its own Java type by signature and returns before the
				// exact-type path.
				if (GetType () != typeof (PubNubMessage)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Long;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Long;)V", __args);
					return;
				}

				// The constructor ID is looked up only for the exact type and cached for later
				// constructions.
				if (id_ctor_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Long;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Long_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Long_, __args);
			} finally {
				// This frees the string's local reference whether or not creation succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getMessage;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Message getter's Register attribute. It builds the callback delegate once
		/// and reuses it.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Called from Java, it reads the managed Message, which may be an override, and returns it
		/// as a new Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Message);
		}

		static IntPtr id_getMessage;
		public virtual unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubMessage']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				// The returned local reference is converted to a managed string, and
				// TransferLocalRef releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getTimeToken;
#pragma warning restore 0169

		static Delegate GetGetTimeTokenHandler ()
		{
			if (cb_getTimeToken == null)
				cb_getTimeToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeToken);
			return cb_getTimeToken;
		}

		/// <summary>
		/// Returns the managed TimeToken straight as a JNI long, so no reference conversion is
		/// needed.
		/// </summary>
		static long n_GetTimeToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeToken;
		}

		static IntPtr id_getTimeToken;
		public virtual unsafe long TimeToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubMessage']/method[@name='getTimeToken' and count(parameter)=0]"
			[Register ("getTimeToken", "()J", "GetGetTimeTokenHandler")]
			get {
				if (id_getTimeToken == IntPtr.Zero)
					id_getTimeToken = JNIEnv.GetMethodID (class_ref, "getTimeToken", "()J");
				// The return is primitive, so unlike Message there is no local reference to
				// release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getTimeToken);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeToken", "()J"));
			}
		}

	}
}
