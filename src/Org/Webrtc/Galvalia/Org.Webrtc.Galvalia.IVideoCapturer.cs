/*
 * Binds the Java VideoCapturer interface for C# callers: each member carries a Register attribute
 * naming the Java method and its JNI signature, and the invoker type named on the interface
 * handlers carries the calls across to Java. Callers can read the supported capture formats, stop
 * capture and dispose the capturer.
 */
using System.Collections.Generic;
using Android.Runtime;


namespace Org.Webrtc.Galvalia {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer']"
	[Register ("org/webrtc/galvalia/VideoCapturer", "", "Org.Webrtc.Galvalia.IVideoCapturerInvoker")]
	public interface IVideoCapturer : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer']/method[@name='getSupportedFormats' and count(parameter)=0]"
		System.Collections.Generic.IList<CameraEnumerationAndroid.CaptureFormat> SupportedFormats {
			// Reading SupportedFormats calls Java getSupportedFormats, whose signature
			// ()Ljava/util/List; takes no arguments and returns a java.util.List, typed here as an
			// IList of CaptureFormat.
			[Register ("getSupportedFormats", "()Ljava/util/List;", "GetGetSupportedFormatsHandler:Org.Webrtc.Galvalia.IVideoCapturerInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:Org.Webrtc.Galvalia.IVideoCapturerInvoker, Naxam.GalvaliaVoice.Droid")]
		void Dispose ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer']/method[@name='stopCapture' and count(parameter)=0]"
		[Register ("stopCapture", "()V", "GetStopCaptureHandler:Org.Webrtc.Galvalia.IVideoCapturerInvoker, Naxam.GalvaliaVoice.Droid")]
		void StopCapture ();
		
	}
}
