/*
 * Exposes a Java enum to .NET through JNI, with one static property per constant plus static
 * GetFromString, ValueOf and Values. Every member reaches the Java class through class_ref, which
 * finds the class handle once and stores it in java_class_handle. Each property or method looks up
 * its JNI field or method ID on first use, keeps it in a static IntPtr, and wraps the returned
 * local reference as a managed InternalCapability.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	/// <summary>
	/// DoNotGenerateAcw=true stops an Android callable wrapper from being generated for this type;
	/// the Register name binds it to the existing Java class.
	/// </summary>
	[global::Android.Runtime.Register("com/galvalia/android/rtc/internal/client/InternalCapability", DoNotGenerateAcw=true)]
	public sealed class InternalCapability : global::Java.Lang.Enum
	{
		/// <summary>
		/// Holds the JNI field ID for IM; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr IM_jfieldId;

		[Register ("IM")]
		public static global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability Im {
			get {
				// The lookup runs only on the first read, and later reads reuse the cached ID.
				if (IM_jfieldId == IntPtr.Zero)
					IM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IM", "Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
				// The field value itself is read from Java on every call; only the field ID is
				// cached.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IM_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which takes ownership
				// of it, so __ret must not be deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ONLINE_jfieldId;

		[Register ("ONLINE")]
		public static global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability Online {
			get {
				if (ONLINE_jfieldId == IntPtr.Zero)
					ONLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONLINE", "Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
				// ONLINE, P2P, PUSH, SRTP and VOIP follow the same read-on-every-call pattern as
				// Im, each with its own cached field ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ONLINE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr P2P_jfieldId;

		[Register ("P2P")]
		public static global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability P2p {
			get {
				if (P2P_jfieldId == IntPtr.Zero)
					P2P_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "P2P", "Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, P2P_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PUSH_jfieldId;

		[Register ("PUSH")]
		public static global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability Push {
			get {
				if (PUSH_jfieldId == IntPtr.Zero)
					PUSH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH", "Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUSH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SRTP_jfieldId;

		[Register ("SRTP")]
		public static global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability Srtp {
			get {
				if (SRTP_jfieldId == IntPtr.Zero)
					SRTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SRTP", "Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SRTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr VOIP_jfieldId;

		[Register ("VOIP")]
		public static global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability Voip {
			get {
				if (VOIP_jfieldId == IntPtr.Zero)
					VOIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOIP", "Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VOIP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Starts as zero and is filled by FindClass on the first access to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass reuse it once set instead of searching
				// for the class on every access.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/InternalCapability", ref java_class_handle);
			}
		}
		/// <summary>
		/// Together with ThresholdType, this tells the binding base class which Java class and
		/// managed type this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalCapability); }
		}
		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		internal InternalCapability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static IntPtr id_getFromString_Ljava_lang_String_;
		[Register ("getFromString", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/client/InternalCapability;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability GetFromString (string p0)
		{
			if (id_getFromString_Ljava_lang_String_ == IntPtr.Zero)
				id_getFromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getFromString", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
			// Creates a Java string local reference for the argument, which the finally block
			// releases even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single string argument is passed in a one-slot JValue array on the stack, so
				// no heap allocation is made per call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The static Java method's result is wrapped, and its local reference is consumed,
				// the same way as in the properties.
				global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/client/InternalCapability;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability ValueOf (string p0)
		{
			// Calls the Java enum's own valueOf, which matches constant names exactly and throws
			// on an unknown name.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/galvalia/android/rtc/internal/client/InternalCapability;", "")]
		public static global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galvalia/android/rtc/internal/client/InternalCapability;");
			// GetArray copies the returned Java array into a managed InternalCapability array and
			// takes ownership of its local reference.
			return (global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvalia.Android.Rtc.Internal.Client.InternalCapability));
		}

	}
}
