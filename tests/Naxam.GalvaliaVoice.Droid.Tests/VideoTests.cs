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

		/// <summary>I420 planes for a frame: Y of width x height, U and V of half width x half height, rounded up.</summary>
		static (int [] strides, JavaBuffer [] planes) I420 (int width, int height)
		{
			int cw = (width + 1) / 2, ch = (height + 1) / 2;
			return (new [] { width, cw, cw }, new [] { JavaBuffer.allocate (width * height), JavaBuffer.allocate (cw * ch), JavaBuffer.allocate (cw * ch) });
		}

		static Sdk.I420Frame JavaFrame (int width, int height)
		{
			var (strides, planes) = I420 (width, height);
			return new Sdk.I420Frame (width, height, strides, planes);
		}

		[Fact]
		public void VideoFrameEventGetsTheRenderedFramesUntilTheLastHandlerGoes ()
		{
			var sink = Host.Make<VideoFrameSink> ("com/galvalia/android/rtc/internal/client/video/VideoFrameSink", "(J)V", 0x7f00L);
			var controller = new DefaultVideoController (context, null, sink);
			var java = (Sdk.DefaultVideoController) Host.Java (controller);
			var engine = (Sdk.VideoFrameSink) Host.Java (sink);
			var frames = new List<(string, int, int)> ();
			EventHandler<VideoFrameEventArgs> onFrame = (s, e) => { frames.Add ((e.P0, e.P1.Width (), e.P1.Height ())); e.P1.Release (); };
			EventHandler<VideoFrameEventArgs> other = (s, e) => {};

			controller.VideoFrame += onFrame;
			controller.VideoFrame += other;
			engine.renderFrame ("call-1", JavaFrame (640, 480));
			engine.renderFrame ("call-1", JavaFrame (320, 180));
			Assert.Equal (new [] { ("call-1", 640, 480), ("call-1", 320, 180) }, frames);
			Assert.Equal (0x7f00L, controller.VideoFrameSink);

			controller.VideoFrame -= onFrame;
			Assert.NotNull (java.frameListener);
			controller.VideoFrame -= other;
			Assert.Null (java.frameListener);
			var unseen = JavaFrame (16, 16);
			engine.renderFrame ("call-1", unseen);
			Assert.Equal (2, frames.Count);
			Assert.True (unseen.isReleased ());
		}

		[Fact]
		public void ControllersToggleTheCameraAndKeepTheirSettings ()
		{
			foreach (IVideoControllerInternal c in new IVideoControllerInternal [] { new DefaultVideoController (context, null, null), new NullVideoController () }) {
				int first = c.CaptureDevicePosition;
				c.ToggleCaptureDevicePosition ();
				Assert.Equal (1 - first, c.CaptureDevicePosition);
				c.ToggleCaptureDevicePosition ();
				Assert.Equal (first, c.CaptureDevicePosition);
				Assert.Throws<ArgumentException> (() => c.CaptureDevicePosition = 7);

				c.SetResizeBehaviour (VideoScalingType.AspectFill);
				c.SetBorderColor (1f, 0.5f, 0f);
				var java = (Sdk.VideoControllerState) Host.Java (c);
				Assert.Same (Sdk.VideoScalingType.ASPECT_FILL, java.scalingType);
				Assert.Equal (new [] { 1f, 0.5f, 0f }, java.borderColor);
				Assert.Throws<ArgumentException> (() => c.SetBorderColor (2f, 0f, 0f));
			}

			var video = new DefaultVideoController (context, null, null);
			Assert.NotNull (video.LocalView);
			Assert.Null (video.RemoteView);
			video.OnVideoTrackAddedInternal ("call-2");
			Assert.NotNull (video.RemoteView);
			video.Dispose ();
			Assert.Null (video.LocalView);
		}

		[Fact]
		public void DefaultVideoFrameGivesThePlanesAndStridesOfItsFrame ()
		{
			const string ctor = "(II[I[Ljava/nio/ByteBuffer;)V";
			var (strides, planes) = I420 (5, 3);
			var i420 = Host.Make<VideoRenderer.I420Frame> ("org/webrtc/galvalia/VideoRenderer$I420Frame", ctor, 5, 3, strides, planes);
			var frame = new DefaultVideoFrame (i420);

			Assert.Equal ((5, 3), (frame.Width (), frame.Height ()));
			Assert.Equal (new [] { 5, 3, 3 }, frame.YuvStrides ());
			Assert.Equal (planes, frame.YuvPlanes ().Select (p => Host.Java (p)));

			frame.Release ();
			Assert.True (((Sdk.I420Frame) Host.Java (i420)).isReleased ());
			Assert.Throws<InvalidOperationException> (() => frame.YuvPlanes ());
			Assert.Throws<ArgumentException> (() => Host.Make<VideoRenderer.I420Frame> ("org/webrtc/galvalia/VideoRenderer$I420Frame", ctor, 7, 3, strides, planes));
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

		[Fact]
		public void TheCameraCallsItsObserverAndSwitchHandlerBack ()
		{
			var capturer = Host.Make<IVideoCapturer> ("org/webrtc/galvalia/CameraCapturer", "(III)V", 1280, 720, 30);
			Assert.Equal (new [] { "1280x720@30", "640x480@30", "320x240@30" }, capturer.SupportedFormats.Select (f => Host.Java (f).ToString ()));

			var camera = (Sdk.CameraCapturer) Host.Java (capturer);
			var observer = new Observer ();
			var peer = JavaWorld.FromHandle (observer.Handle);
			camera.startCapture (640, 480, 30, peer);
			camera.captureFrame (new sbyte [] { 1, 2, 3 }, 90, 1000L);
			camera.switchCamera (peer);
			capturer.StopCapture ();
			camera.captureFrame (new sbyte [] { 4 }, 0, 2000L);
			camera.switchCamera (peer);
			camera.startCapture (800, 600, 30, peer);

			Assert.Equal (new [] { "started True", "frame 1,2,3 640x480 90 1000", "front False", "The camera is not capturing", "started False" }, observer.Heard);
		}
	}
}
