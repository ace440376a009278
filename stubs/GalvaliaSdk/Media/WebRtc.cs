// Stands in for the bundled WebRTC parts the bindings reach: VideoRenderer.I420Frame, CameraEnumerationAndroid.CaptureFormat,
// and a camera capturer (a VideoCapturer) that answers its format and calls its CapturerObserver and CameraSwitchHandler back.
using System;
using System.Collections.Generic;
using Android.Runtime;
using ByteBuffer = Android.Runtime.JavaSide.ByteBuffer;

namespace GalvaliaSdk.Media {
	/// <summary>A frame in I420: Y, U and V planes with their strides.</summary>
	[JavaClass ("org/webrtc/galvalia/VideoRenderer$I420Frame")]
	public class I420Frame {
		public readonly int width, height;
		public readonly int [] yuvStrides;
		public readonly ByteBuffer [] yuvPlanes;
		public bool released;

		public I420Frame (int width, int height, int [] yuvStrides, ByteBuffer [] yuvPlanes)
		{
			this.width = width;
			this.height = height;
			this.yuvStrides = yuvStrides;
			this.yuvPlanes = yuvPlanes;
		}

		public void release () => released = true;
	}

	[JavaClass ("org/webrtc/galvalia/VideoCapturer")] public interface VideoCapturer {}

	/// <summary>A size a camera captures at.</summary>
	[JavaClass ("org/webrtc/galvalia/CameraEnumerationAndroid$CaptureFormat")]
	public class CaptureFormat {
		public readonly int width, height;
		public CaptureFormat (int width, int height) { this.width = width; this.height = height; }
	}

	/// <summary>The device camera: captures at the size asked to its observer, switches front and back.</summary>
	[JavaClass ("org/webrtc/galvalia/CameraCapturer")]
	public class CameraCapturer : VideoCapturer {
		object observer;
		int width, height;
		bool front = true;

		public void startCapture (int width, int height, int framerate, object capturerObserver)
		{
			(this.width, this.height, observer) = (width, height, capturerObserver);
			JavaWorld.Call (observer, "onCapturerStarted", "(Z)V", true);
		}

		/// <summary>Its one format: the size it was last asked to capture at.</summary>
		public List<CaptureFormat> getSupportedFormats () => new List<CaptureFormat> { new CaptureFormat (width, height) };

		/// <summary>The host's part: the camera delivers one NV21 picture.</summary>
		public void captureFrame (sbyte [] data, int rotation, long timestampNs)
			=> JavaWorld.Call (observer, "onByteBufferFrameCaptured", "([BIIIJ)V", data, width, height, rotation, timestampNs);

		public void switchCamera (object switchHandler)
		{
			front = !front;
			JavaWorld.Call (switchHandler, "onCameraSwitchDone", "(Z)V", front);
		}
	}
}
