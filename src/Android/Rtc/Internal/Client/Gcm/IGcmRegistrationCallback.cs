/*
 * Declares the callback for a successful push-token registration. OnGcmRegistrationSucceeded
 * receives a PersistedToken followed by two strings, in the order its JNI signature gives, and
 * returns void. This interface declares no failure callback.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client.Gcm {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/gcm/GcmRegistrationCallback", "", "Com.Galvalia.Android.Rtc.Internal.Client.Gcm.IGcmRegistrationCallbackInvoker")]
	public interface IGcmRegistrationCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.Register ("onGcmRegistrationSucceeded", "(Lcom/galvalia/android/rtc/internal/client/gcm/PersistedToken;Ljava/lang/String;Ljava/lang/String;)V", "GetOnGcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_gcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.Gcm.IGcmRegistrationCallbackInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnGcmRegistrationSucceeded (global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.PersistedToken p0, string p1, string p2);

	}
}
