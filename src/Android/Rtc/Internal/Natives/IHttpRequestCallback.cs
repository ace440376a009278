/*
 * Managed form of a Java callback interface with two void methods; the runtime wraps Java
 * implementations in IHttpRequestCallbackInvoker, which the Register attributes name.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Natives {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/natives/HttpRequestCallback", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker")]
	public interface IHttpRequestCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// The JNI signature reads as int, String, int, String, String, returning void. The third
		/// argument names the handler method and the type and assembly that hold it.
		/// </summary>
		[global::Android.Runtime.Register ("completed", "(ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "GetCompleted_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker, Naxam.GalvaliaVoice.Droid")]
		void Completed (int p0, string p1, int p2, string p3, string p4);

		[global::Android.Runtime.Register ("exception", "(Ljava/lang/String;)V", "GetException_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker, Naxam.GalvaliaVoice.Droid")]
		void Exception (string p0);

	}
}
