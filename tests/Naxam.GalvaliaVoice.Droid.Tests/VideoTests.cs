/*
 * Checks the video bindings in both directions. Frames raised on the Java controller reach a C#
 * VideoFrame event, whose Java frame listener exists only while a handler is attached. Camera
 * toggling, scaling types and a frame's planes and strides map through to their Java values. A
 * Java camera capturer calls a C# observer back through the WebRTC invokers, and the same camera
 * is wrapped as an IVideoCapturer to read its formats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Internal.Client.Video;
using Com.Galvalia.Android.Rtc.Video;
using Org.Webrtc.Galvalia;
using Xunit;
using Sdk = GalvaliaSdk.Media;
using JavaBuffer = Android.Runtime.JavaSide.ByteBuffer;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class VideoTests {
		static readonly global::Android.Content.Context context = global::Android.App.Application.Context;

		/// <summary>
		/// Strides are the width for Y and half the width for each chroma plane, so 640 gives 640,
		/// 320, 320; the three buffers are left null.
		/// </summary>
		static Sdk.I420Frame JavaFrame (int width, int height)
			=> new Sdk.I420Frame (width, height, new [] { width, width / 2, width / 2 }, new JavaBuffer [3]);

		[Fact]
		public void VideoFrameEventGetsFramesUntilTheLastHandlerGoesAndToggleFlipsThePosition ()
		{
			// The sink is made through its constructor taking one long.
			var sink = Host.Make<VideoFrameSink> ("com/galvalia/android/rtc/internal/client/video/VideoFrameSink", "(J)V", 0x7f00L);
			var controller = new DefaultVideoController (context, null, sink);
			var java = (Sdk.DefaultVideoController) Host.Java (controller);
			var frames = new List<(string, int, int)> ();
			// Records the call id and the frame's size as read through the C# frame wrapper.
			EventHandler<VideoFrameEventArgs> onFrame = (s, e) => frames.Add ((e.P0, e.P1.Width (), e.P1.Height ()));
			EventHandler<VideoFrameEventArgs> other = (s, e) => {};

			controller.VideoFrame += onFrame;
			controller.VideoFrame += other;
			java.onFrame ("call-1", JavaFrame (640, 480));
			java.onFrame ("call-1", JavaFrame (320, 180));
			Assert.Equal (new [] { ("call-1", 640, 480), ("call-1", 320, 180) }, frames);

			controller.VideoFrame -= onFrame;
			// One handler remains, so the Java frame listener is still set; removing the last one
			// clears it.
			Assert.NotNull (java.frameListener);
			controller.VideoFrame -= other;
			Assert.Null (java.frameListener);

			int first = controller.CaptureDevicePosition;
			controller.ToggleCaptureDevicePosition ();
			// Positions are 0 and 1, so a toggle gives 1 minus the current one.
			Assert.Equal (1 - first, controller.CaptureDevicePosition);

			// Values come back in the Java declaration order.
			Assert.Equal (new [] { VideoScalingType.AspectFit, VideoScalingType.AspectFill, VideoScalingType.AspectBalanced }, VideoScalingType.Values ());
			controller.SetResizeBehaviour (VideoScalingType.AspectFill);
			Assert.Same (Sdk.VideoScalingType.ASPECT_FILL, java.scalingType);
		}

		[Fact]
		public void DefaultVideoFrameGivesThePlanesAndStridesOfItsFrame ()
		{
			// Each buffer is sized stride times rows for a 5×3 frame: 5×3 = 15 bytes for Y and 3×2
			// = 6 bytes for each chroma plane.
			var planes = new [] { JavaBuffer.allocate (15), JavaBuffer.allocate (6), JavaBuffer.allocate (6) };
			var i420 = Host.Make<VideoRenderer.I420Frame> ("org/webrtc/galvalia/VideoRenderer$I420Frame", "(II[I[Ljava/nio/ByteBuffer;)V", 5, 3, new [] { 5, 3, 3 }, planes);
			var frame = new DefaultVideoFrame (i420);

			Assert.Equal (new [] { 5, 3, 3 }, frame.YuvStrides ());
			// Each plane wrapper leads back to the very Java buffer passed in.
			Assert.Equal (planes, frame.YuvPlanes ().Select (p => Host.Java (p)));
		}

		class Observer : global::Java.Lang.Object, IVideoCapturerCapturerObserver, ICameraVideoCapturerCameraSwitchHandler {
			public readonly List<string> Heard = new List<string> ();
			public void OnByteBufferFrameCaptured (byte [] p0, int p1, int p2, int p3, long p4) => Heard.Add ($"frame {string.Join (",", p0)} {p1}x{p2} {p3} {p4}");
			public void OnCapturerStarted (bool p0) => Heard.Add ("started " + p0);
			public void OnOutputFormatRequest (int p0, int p1, int p2) => Heard.Add ("format");
			public void OnTextureFrameCaptured (int p0, int p1, int p2, float [] p3, int p4, long p5) => Heard.Add ("texture");
			public void OnCameraSwitchDone (bool p0) => Heard.Add ("front " + p0);
			public void OnCameraSwitchError (string p0) => Heard.Add (p0);
		}

		/// <summary>The camera's Java-side callbacks reach a C# observer and switch handler through the WebRTC invokers; C# reaches the camera through IVideoCapturer.</summary>
		[Fact]
		public void TheCameraCallsItsObserverAndSwitchHandlerBack ()
		{
			var camera = new Sdk.CameraCapturer ();
			var observer = new Observer ();
			// The observer's Java peer is what the camera holds and calls back.
			var peer = JavaWorld.FromHandle (observer.Handle);
			camera.startCapture (640, 480, 30, peer);
			camera.captureFrame (new sbyte [] { 1, 2, 3 }, 90, 1000L);
			camera.switchCamera (peer);

			// The frame line takes its size from startCapture, and its bytes, rotation and
			// timestamp from captureFrame.
			Assert.Equal (new [] { "started True", "frame 1,2,3 640x480 90 1000", "front False" }, observer.Heard);

			// With DoNotTransfer the handle stays with its caller, so the wrapper does not own it.
			var capturer = global::Java.Lang.Object.GetObject<IVideoCapturer> (JavaWorld.ToHandle (camera), JniHandleOwnership.DoNotTransfer);
			Assert.Equal (640, ((Sdk.CaptureFormat) Host.Java (Assert.Single (capturer.SupportedFormats))).width);
		}
	}
}
