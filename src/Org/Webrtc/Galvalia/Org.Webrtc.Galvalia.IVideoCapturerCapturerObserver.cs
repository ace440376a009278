using Android.Runtime;


namespace Org.Webrtc.Galvalia {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']"
	[Register ("org/webrtc/galvalia/VideoCapturer$CapturerObserver", "", "Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker")]
	public interface IVideoCapturerCapturerObserver : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onByteBufferFrameCaptured' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
		[Register ("onByteBufferFrameCaptured", "([BIIIJ)V", "GetOnByteBufferFrameCaptured_arrayBIIIJHandler:Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnByteBufferFrameCaptured (byte[] p0, int p1, int p2, int p3, long p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onCapturerStarted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onCapturerStarted", "(Z)V", "GetOnCapturerStarted_ZHandler:Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnCapturerStarted (bool p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onOutputFormatRequest' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onOutputFormatRequest", "(III)V", "GetOnOutputFormatRequest_IIIHandler:Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnOutputFormatRequest (int p0, int p1, int p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onTextureFrameCaptured' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float[]'] and parameter[5][@type='int'] and parameter[6][@type='long']]"
		[Register ("onTextureFrameCaptured", "(III[FIJ)V", "GetOnTextureFrameCaptured_IIIarrayFIJHandler:Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker, Naxam.GalvaliaVoice.Droid")]
		void OnTextureFrameCaptured (int p0, int p1, int p2, float[] p3, int p4, long p5);
		
	}
}
