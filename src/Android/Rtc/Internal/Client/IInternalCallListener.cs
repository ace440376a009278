/*
 * Extends ICallListener with callbacks for call transfer and connection data. An implementation
 * must therefore also provide OnCallEnded, OnCallEstablished, OnCallProgressing and
 * OnShouldSendPushNotification. Each method here returns void and receives the affected ICall as
 * its first argument. Transfer results arrive through separate callbacks: the failure callback
 * carries an IGalvaliaError, the success callback carries an AccessNumber.
 * OnCallTransferringOnRemoteEnd receives only the call.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Client {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/InternalCallListener", "", "Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker")]
	public interface IInternalCallListener : global::Com.Galvalia.Android.Rtc.Calling.ICallListener, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// Receives the call and a GalvaliaError.
		/// </summary>
		[global::Android.Runtime.Register ("onCallTransferFailed", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/GalvaliaError;)V", "GetOnCallTransferFailed_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_GalvaliaError_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCallTransferFailed (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::Com.Galvalia.Android.Rtc.IGalvaliaError p1);

		/// <summary>
		/// AccessNumber lives in the Internal.Natives namespace, matching the Java package
		/// internal/natives in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("onCallTransferSucceeded", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/internal/natives/AccessNumber;)V", "GetOnCallTransferSucceeded_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCallTransferSucceeded (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber p1);

		/// <summary>
		/// The signature (Lcom/.../Call;)V takes just the call, with no error or number attached.
		/// </summary>
		[global::Android.Runtime.Register ("onCallTransferringOnRemoteEnd", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnCallTransferringOnRemoteEnd_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCallTransferringOnRemoteEnd (global::Com.Galvalia.Android.Rtc.Calling.ICall p0);

		/// <summary>
		/// ConnectionInfo also comes from internal/natives. Like every method here, this handler
		/// resolves through IInternalCallListenerInvoker rather than ICallListenerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionInfo", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/internal/natives/ConnectionInfo;)V", "GetOnConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnConnectionInfo (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1);

	}
}
