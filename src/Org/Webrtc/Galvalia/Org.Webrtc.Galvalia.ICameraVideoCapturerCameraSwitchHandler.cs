using System;
using Android.Runtime;


namespace Org.Webrtc.Galvalia {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraSwitchHandler']"
	[Register ("org/webrtc/galvalia/CameraVideoCapturer$CameraSwitchHandler", "", "Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandlerInvoker")]
	public interface ICameraVideoCapturerCameraSwitchHandler : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraSwitchHandler']/method[@name='onCameraSwitchDone' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onCameraSwitchDone", "(Z)V", "GetOnCameraSwitchDone_ZHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandlerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCameraSwitchDone (bool p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraSwitchHandler']/method[@name='onCameraSwitchError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onCameraSwitchError", "(Ljava/lang/String;)V", "GetOnCameraSwitchError_Ljava_lang_String_Handler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandlerInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCameraSwitchError (string p0);
		
	}
}
