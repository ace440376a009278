/*
 * Declares the per-call listener. It has three progress callbacks, progressing, established and
 * ended, each receiving the ICall concerned, plus a push-notification callback. All four return
 * void, so a managed implementation hands no result back to Java.
 */
namespace Com.Galvalia.Android.Rtc.Calling {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/calling/CallListener", "", "Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker")]
	public interface ICallListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.Register ("onCallEnded", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnCallEnded_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCallEnded (global::Com.Galvalia.Android.Rtc.Calling.ICall p0);

		[global::Android.Runtime.Register ("onCallEstablished", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCallEstablished (global::Com.Galvalia.Android.Rtc.Calling.ICall p0);

		[global::Android.Runtime.Register ("onCallProgressing", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCallProgressing (global::Com.Galvalia.Android.Rtc.Calling.ICall p0);

		/// <summary>
		/// Java generics are erased in (Ljava/util/List;), so the IPushPair element type comes from
		/// this declaration, not from the signature.
		/// </summary>
		[global::Android.Runtime.Register ("onShouldSendPushNotification", "(Lcom/galvalia/android/rtc/calling/Call;Ljava/util/List;)V", "GetOnShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnShouldSendPushNotification (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::System.Collections.Generic.IList<IPushPair> p1);

	}
}
