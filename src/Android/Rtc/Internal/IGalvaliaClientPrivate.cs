/*
 * Declares one void setter, SetHttpServiceObserver, which passes an IGalvaliaHttpServiceObserver
 * to Java as the observer type named in its signature. No getter is declared, so the observer
 * cannot be read back through this interface.
 */
namespace Com.Galvalia.Android.Rtc.Internal {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/GalvaliaClientPrivate", "", "Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivateInvoker")]
	public interface IGalvaliaClientPrivate : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// Marshals the observer as the Java GalvaliaHttpServiceObserver type named in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("setHttpServiceObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V", "GetSetHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler:Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivateInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetHttpServiceObserver (global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0);

	}
}
