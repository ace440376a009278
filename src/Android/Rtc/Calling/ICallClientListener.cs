/*
 * Declares the listener a Java call client invokes for an incoming call. OnIncomingCall receives
 * both the ICallClient and the new ICall, each wrapped from the Java types in its signature, and
 * returns nothing.
 */
namespace Com.Galvalia.Android.Rtc.Calling {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/calling/CallClientListener", "", "Com.Galvalia.Android.Rtc.Calling.ICallClientListenerInvoker")]
	public interface ICallClientListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.Register ("onIncomingCall", "(Lcom/galvalia/android/rtc/calling/CallClient;Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnIncomingCall (global::Com.Galvalia.Android.Rtc.Calling.ICallClient p0, global::Com.Galvalia.Android.Rtc.Calling.ICall p1);

	}
}
