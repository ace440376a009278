using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/class[@name='CallEndCause']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallEndCause", DoNotGenerateAcw=true)]
	public sealed class CallEndCause : global::Java.Lang.Enum {

		const string JniSignature = "Lcom/galvalia/android/rtc/calling/CallEndCause;";

		static IntPtr NONE_jfieldId;
		[Register ("NONE")]
		public static CallEndCause None {
			get { return GetStaticCause ("NONE", ref NONE_jfieldId); }
		}

		static IntPtr TIMEOUT_jfieldId;
		[Register ("TIMEOUT")]
		public static CallEndCause Timeout {
			get { return GetStaticCause ("TIMEOUT", ref TIMEOUT_jfieldId); }
		}

		static IntPtr DENIED_jfieldId;
		[Register ("DENIED")]
		public static CallEndCause Denied {
			get { return GetStaticCause ("DENIED", ref DENIED_jfieldId); }
		}

		static IntPtr NO_ANSWER_jfieldId;
		[Register ("NO_ANSWER")]
		public static CallEndCause NoAnswer {
			get { return GetStaticCause ("NO_ANSWER", ref NO_ANSWER_jfieldId); }
		}

		static IntPtr FAILURE_jfieldId;
		[Register ("FAILURE")]
		public static CallEndCause Failure {
			get { return GetStaticCause ("FAILURE", ref FAILURE_jfieldId); }
		}

		static IntPtr HUNG_UP_jfieldId;
		[Register ("HUNG_UP")]
		public static CallEndCause HungUp {
			get { return GetStaticCause ("HUNG_UP", ref HUNG_UP_jfieldId); }
		}

		static IntPtr CANCELED_jfieldId;
		[Register ("CANCELED")]
		public static CallEndCause Canceled {
			get { return GetStaticCause ("CANCELED", ref CANCELED_jfieldId); }
		}

		static IntPtr OTHER_DEVICE_ANSWERED_jfieldId;
		[Register ("OTHER_DEVICE_ANSWERED")]
		public static CallEndCause OtherDeviceAnswered {
			get { return GetStaticCause ("OTHER_DEVICE_ANSWERED", ref OTHER_DEVICE_ANSWERED_jfieldId); }
		}

		static CallEndCause GetStaticCause (string fieldName, ref IntPtr fieldId)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, JniSignature);
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return global::Java.Lang.Object.GetObject<CallEndCause> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallEndCause", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallEndCause); }
		}

		internal CallEndCause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/CallEndCause;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.Calling.CallEndCause ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/CallEndCause;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/galvalia/android/rtc/calling/CallEndCause;", "")]
		public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return (global::Com.Galvalia.Android.Rtc.Calling.CallEndCause[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvalia.Android.Rtc.Calling.CallEndCause));
		}

	}
}
