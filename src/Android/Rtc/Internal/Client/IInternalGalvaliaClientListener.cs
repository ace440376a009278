/*
 * Adds one Java callback, OnNotification, to the client listener contract. It receives the
 * IGalvaliaClient wrapper and two strings, in the order (GalvaliaClient, String, String) from its
 * JNI signature, and returns void.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client {
	/// <summary>
	/// Extends IGalvaliaClientListener, so implementers must also satisfy that interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/InternalGalvaliaClientListener", "", "Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListenerInvoker")]
	public interface IInternalGalvaliaClientListener : global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.Register ("onNotification", "(Lcom/galvalia/android/rtc/GalvaliaClient;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnNotification (global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0, string p1, string p2);

	}
}
