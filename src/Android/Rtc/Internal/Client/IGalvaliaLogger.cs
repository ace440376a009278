/*
 * Declares five logging methods. Their one-letter names D, E, I, V and W match the Java methods d,
 * e, i, v and w. Each takes two strings and returns void per
 * (Ljava/lang/String;Ljava/lang/String;)V. The interface extends IJavaObject, so an implementation
 * given to Java must be a Java-bindable object.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/GalvaliaLogger", "", "Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker")]
	public interface IGalvaliaLogger : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// The handler name is built from the Java name plus each parameter type code, with slashes
		/// and semicolons turned into underscores. For example, d with two Strings gives
		/// GetD_Ljava_lang_String_Ljava_lang_String_Handler. The other four methods follow the same
		/// pattern.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, Naxam.GalvaliaVoice.Droid")]
		void D (string p0, string p1);

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, Naxam.GalvaliaVoice.Droid")]
		void E (string p0, string p1);

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, Naxam.GalvaliaVoice.Droid")]
		void I (string p0, string p1);

		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, Naxam.GalvaliaVoice.Droid")]
		void V (string p0, string p1);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, Naxam.GalvaliaVoice.Droid")]
		void W (string p0, string p1);

	}
}
