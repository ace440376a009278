/*
 * Binds a Java enum for managed callers. Each bound constant is read through a static property
 * that resolves its JNI field ID once, caches it in a static field, and wraps the returned
 * reference in a managed peer. ValueOf and Values call the enum's static methods through the same
 * lazily found class reference, so the Java class is located only on first use.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc']/class[@name='ErrorType']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {

		/// <summary>
		/// Stays zero until Capability is first read. A JNI field ID remains valid while the class
		/// is loaded, so it is fetched only once and reused on every later read.
		/// </summary>
		static IntPtr CAPABILITY_jfieldId;

		[Register ("CAPABILITY")]
		public static ErrorType Capability {
			get {
				if (CAPABILITY_jfieldId == IntPtr.Zero)
					CAPABILITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAPABILITY", "Lcom/galvalia/android/rtc/ErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAPABILITY_jfieldId);
				// TransferLocalRef hands the fresh local reference to GetObject, which takes
				// charge of releasing it, so the getter never deletes it itself.
				return global::Java.Lang.Object.GetObject<ErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NETWORK_jfieldId;

		[Register ("NETWORK")]
		public static ErrorType Network {
			get {
				if (NETWORK_jfieldId == IntPtr.Zero)
					NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK", "Lcom/galvalia/android/rtc/ErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_jfieldId);
				return global::Java.Lang.Object.GetObject<ErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OTHER_jfieldId;

		[Register ("OTHER")]
		public static ErrorType Other {
			get {
				if (OTHER_jfieldId == IntPtr.Zero)
					OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lcom/galvalia/android/rtc/ErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
				return global::Java.Lang.Object.GetObject<ErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SIP_jfieldId;

		[Register ("SIP")]
		public static ErrorType Sip {
			get {
				if (SIP_jfieldId == IntPtr.Zero)
					SIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIP", "Lcom/galvalia/android/rtc/ErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIP_jfieldId);
				return global::Java.Lang.Object.GetObject<ErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every static member of this type; FindClass fills java_class_handle on the
		/// first call and returns the cached value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/ErrorType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ErrorType); }
		}

		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/class[@name='ErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/ErrorType;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.ErrorType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/ErrorType;");
			// The Java string is a local reference created here. The finally block deletes it even
			// when the Java call throws, as valueOf does for a name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot per Java parameter, allocated on the stack so no heap buffer has
				// to be freed afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Galvalia.Android.Rtc.ErrorType __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/class[@name='ErrorType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvalia/android/rtc/ErrorType;", "")]
		public static global::Com.Galvalia.Android.Rtc.ErrorType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galvalia/android/rtc/ErrorType;");
			// The Java array arrives as a local reference; GetArray takes ownership of it and
			// converts the elements into a managed ErrorType array.
			return (global::Com.Galvalia.Android.Rtc.ErrorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvalia.Android.Rtc.ErrorType));
		}

	}
}
