/*
 * Exposes a Java enum of call states to .NET through JNI. Each static property reads the matching
 * Java enum constant and wraps it as a CallState. ValueOf and Values call the Java enum's own
 * valueOf and values methods. The class handle and every field or method ID are looked up on first
 * use and then cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling
{
	[Register("com/galvalia/android/rtc/calling/CallState", DoNotGenerateAcw = true)]
    public sealed class CallState : Java.Lang.Enum
    {
        /// <summary>
        /// JNI type descriptor that GetStaticState passes when looking up each constant's static
        /// field.
        /// </summary>
        const string JniSignature = "Lcom/galvalia/android/rtc/calling/CallState;";

        /// <summary>
        /// Zero means the field ID has not been resolved yet; GetStaticState fills it on first
        /// access.
        /// </summary>
        static IntPtr ENDED_jfieldId;
        static IntPtr ESTABLISHED_jfieldId;
        static IntPtr INITIATING_jfieldId;
        static IntPtr PROGRESSING_jfieldId;
        static IntPtr TRANSFERRING_jfieldId;
        /// <summary>
        /// Filled in by JNIEnv.FindClass through its ref parameter, so later class_ref reads reuse
        /// the cached handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        [Register("ENDED")]
		public static CallState Ended {
            get { return GetStaticState("ENDED", ref ENDED_jfieldId); }
        }
        [Register("ESTABLISHED")]
		public static CallState Established {
            get { return GetStaticState("ESTABLISHED", ref ESTABLISHED_jfieldId); }
        }
        [Register ("INITIATING")]
		public static CallState Initiating {
            get { return GetStaticState("INITIATING", ref INITIATING_jfieldId); }
        }
        [Register ("PROGRESSING")]
		public static CallState Progressing {
            get { return GetStaticState("PROGRESSING", ref PROGRESSING_jfieldId); }
        }
        [Register ("TRANSFERRING")]
		public static CallState Transferring {
            get { return GetStaticState("TRANSFERRING", ref TRANSFERRING_jfieldId); }
        }

        /// <summary>
        /// Because fieldId is passed by ref, resolving it on the first call updates the calling
        /// property's own static cache. It then reads the field and wraps the returned local
        /// reference, handing ownership of that reference to the wrapper.
        /// </summary>
        static CallState GetStaticState(string fieldName, ref IntPtr fieldId)
        {
            if (fieldId == IntPtr.Zero)
                fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, JniSignature);
            IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, fieldId);
            return Java.Lang.Object.GetObject<CallState>(handle, JniHandleOwnership.TransferLocalRef);
        }

        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("com/galvalia/android/rtc/calling/CallState", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(CallState); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class what to do with
        /// ownership of that reference.
        /// </summary>
        internal CallState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/CallState;", "")]
        public static CallState ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/CallState;");
            // This Java string is a local reference owned here, so the finally block deletes it
            // whether valueOf returns or throws.
            IntPtr nameHandle = JNIEnv.NewString(p0);
            try {
                JValue[] args = new JValue[1];
                args[0] = new JValue(nameHandle);
                return Java.Lang.Object.GetObject<CallState>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(nameHandle);
            }
        }

        [Register("values", "()[Lcom/galvalia/android/rtc/calling/CallState;", "")]
        public static CallState[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/galvalia/android/rtc/calling/CallState;");
            // Hands ownership of the returned array's local reference over while its elements are
            // converted into a managed CallState array.
            return (CallState[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(CallState));
        }
    }
}
