// Stands in for the bundled WebRTC parts the bindings reach: VideoRenderer.I420Frame, CameraEnumerationAndroid.CaptureFormat,
// VideoCapturer / CameraVideoCapturer, and a camera that calls its observer and switch handler back.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using ByteBuffer = Android.Runtime.JavaSide.ByteBuffer;

namespace GalvaliaSdk.Media {
	/// <summary>A frame in I420: a Y plane of full size and U, V planes of half width and height (rounded up).</summary>
	[JavaClass ("org/webrtc/galvalia/VideoRenderer$I420Frame")]
	public class I420Frame {
		public readonly int width, height;
		public readonly int [] yuvStrides;
		public readonly ByteBuffer [] yuvPlanes;
		bool released;

		public I420Frame (int width, int height, int [] yuvStrides, ByteBuffer [] yuvPlanes)
		{
			if (width <= 0 || height <= 0)
				throw new ArgumentException ("Bad frame size " + width + "x" + height);
			if (yuvStrides == null || yuvStrides.Length != 3 || yuvPlanes == null || yuvPlanes.Length != 3)
				throw new ArgumentException ("An I420 frame has three planes and three strides");
			int chroma = (width + 1) / 2;
			if (yuvStrides [0] < width || yuvStrides [1] < chroma || yuvStrides [2] < chroma)
				throw new ArgumentException ("Strides " + string.Join (",", yuvStrides) + " are too small for width " + width);
			for (int i = 0; i < 3; i++)
				if (yuvPlanes [i] == null || yuvPlanes [i].capacity () < yuvStrides [i] * (i == 0 ? height : (height + 1) / 2))
					throw new ArgumentException ("Plane " + i + " is too small for " + width + "x" + height);
			this.width = width;
			this.height = height;
			this.yuvStrides = (int []) yuvStrides.Clone ();
			this.yuvPlanes = (ByteBuffer []) yuvPlanes.Clone ();
		}

		public bool isReleased () => released;

		/// <summary>Gives the frame back to the renderer; a frame is given back once.</summary>
		public void release ()
		{
			if (released)
				throw new InvalidOperationException ("The frame was already released");
			released = true;
		}
	}

	[JavaClass ("org/webrtc/galvalia/CameraEnumerationAndroid$CaptureFormat")]
	public class CaptureFormat {
		public readonly int width, height, framerate;
		public CaptureFormat (int width, int height, int framerate) { this.width = width; this.height = height; this.framerate = framerate; }
		public override string ToString () => width + "x" + height + "@" + framerate;
	}

	[JavaClass ("org/webrtc/galvalia/VideoCapturer")]
	public interface VideoCapturer {
		IList<object> getSupportedFormats ();
		void stopCapture ();
		void dispose ();
	}

	[JavaClass ("org/webrtc/galvalia/CameraVideoCapturer")]
	public interface CameraVideoCapturer : VideoCapturer {
		void switchCamera (object switchHandler);
	}

	/// <summary>The device camera: formats up to its sensor size, capture to an observer, front/back switching.</summary>
	[JavaClass ("org/webrtc/galvalia/CameraCapturer")]
	public class CameraCapturer : CameraVideoCapturer {
		static readonly int [][] sizes = { new [] { 1920, 1080 }, new [] { 1280, 720 }, new [] { 640, 480 }, new [] { 320, 240 } };
		readonly List<CaptureFormat> formats;
		object observer;
		CaptureFormat capturing;
		bool front = true, disposed;

		public CameraCapturer (int sensorWidth, int sensorHeight, int framerate)
		{
			formats = sizes.Where (s => s [0] <= sensorWidth && s [1] <= sensorHeight)
				.Select (s => new CaptureFormat (s [0], s [1], framerate)).ToList ();
		}

		public IList<object> getSupportedFormats () => formats.Cast<object> ().ToList ();

		/// <summary>Starts capturing in a supported format; the observer hears whether it started.</summary>
		public void startCapture (int width, int height, int framerate, object capturerObserver)
		{
			if (disposed)
				throw new InvalidOperationException ("The capturer is disposed");
			observer = capturerObserver;
			capturing = formats.FirstOrDefault (f => f.width == width && f.height == height && f.framerate >= framerate);
			JavaWorld.Call (observer, "onCapturerStarted", "(Z)V", capturing != null);
		}

		/// <summary>The host's part: the camera delivers one NV21 picture while capturing.</summary>
		public void captureFrame (sbyte [] data, int rotation, long timestampNs)
		{
			if (capturing != null)
				JavaWorld.Call (observer, "onByteBufferFrameCaptured", "([BIIIJ)V", data, capturing.width, capturing.height, rotation, timestampNs);
		}

		public void stopCapture () => capturing = null;

		public void switchCamera (object switchHandler)
		{
			if (capturing == null) {
				JavaWorld.Call (switchHandler, "onCameraSwitchError", "(Ljava/lang/String;)V", "The camera is not capturing");
				return;
			}
			front = !front;
			JavaWorld.Call (switchHandler, "onCameraSwitchDone", "(Z)V", front);
		}

		public void dispose ()
		{
			stopCapture ();
			disposed = true;
		}
	}
}
