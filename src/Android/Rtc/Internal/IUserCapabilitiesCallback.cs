/*
 * Declares two outcomes of a capabilities fetch. OnFetchFailed receives a string and an
 * IGalvaliaError. OnFetchSuccess receives a string and a list of Capability values. Both return
 * void.
 */
namespace Com.Galvalia.Android.Rtc.Internal {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/UserCapabilitiesCallback", "", "Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallbackInvoker")]
	public interface IUserCapabilitiesCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// Gets a string together with the GalvaliaError describing the failure.
		/// </summary>
		[global::Android.Runtime.Register ("onFetchFailed", "(Ljava/lang/String;Lcom/galvalia/android/rtc/GalvaliaError;)V", "GetOnFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_Handler:Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallbackInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnFetchFailed (string p0, global::Com.Galvalia.Android.Rtc.IGalvaliaError p1);

		[global::Android.Runtime.Register ("onFetchSuccess", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnFetchSuccess_Ljava_lang_String_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallbackInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnFetchSuccess (string p0, global::System.Collections.Generic.IList<Capability> p1);

	}
}
