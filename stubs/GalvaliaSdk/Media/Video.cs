// Stands in for the SDK's video controllers, video frames, frame sink and VideoScalingType: camera position, colour,
// scaling and views kept in memory; frames the call engine renders into the sink go to the frame listener.
using System;
using System.Collections.Generic;
using Android.Runtime;
using View = Android.Runtime.JavaSide.View;
using ByteBuffer = Android.Runtime.JavaSide.ByteBuffer;

namespace GalvaliaSdk.Media {
	[JavaClass ("com/galvalia/android/rtc/video/VideoController")]
	public interface VideoController {
		int getCaptureDevicePosition ();
		void setCaptureDevicePosition (int position);
		View getLocalView ();
		View getRemoteView ();
		void setBorderColor (float red, float green, float blue);
		void setResizeBehaviour (VideoScalingType type);
		void setVideoFrameListener (object listener);
		void toggleCaptureDevicePosition ();
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/video/VideoControllerInternal")]
	public interface VideoControllerInternal : VideoController {
		long getVideoFrameSink ();
		void dispose ();
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/video/VideoTrackListenerInternal")]
	public interface VideoTrackListenerInternal {
		void onVideoTrackAddedInternal (string callId);
	}

	[JavaClass ("com/galvalia/android/rtc/video/VideoFrame")]
	public interface VideoFrame {
		int width ();
		int height ();
		ByteBuffer [] yuvPlanes ();
		int [] yuvStrides ();
		void release ();
	}

	[JavaClass ("com/galvalia/android/rtc/video/VideoScalingType")]
	public sealed class VideoScalingType {
		readonly string n;
		readonly int o;
		VideoScalingType (string name, int ordinal) { n = name; o = ordinal; }
		public static readonly VideoScalingType ASPECT_FIT = new VideoScalingType ("ASPECT_FIT", 0);
		public static readonly VideoScalingType ASPECT_FILL = new VideoScalingType ("ASPECT_FILL", 1);
		public static readonly VideoScalingType ASPECT_BALANCED = new VideoScalingType ("ASPECT_BALANCED", 2);
		public static VideoScalingType [] values () => new [] { ASPECT_FIT, ASPECT_FILL, ASPECT_BALANCED };
		public string name () => n;
		public int ordinal () => o;
		public override string ToString () => n;
	}

	/// <summary>What both controllers keep: camera position (android.hardware.Camera facing), border colour, scaling, listener.</summary>
	public abstract class VideoControllerState {
		public const int CAMERA_FACING_BACK = 0, CAMERA_FACING_FRONT = 1;
		protected int position = CAMERA_FACING_FRONT;
		public float [] borderColor = { 0f, 0f, 0f };
		public VideoScalingType scalingType = VideoScalingType.ASPECT_FIT;
		public object frameListener;

		public virtual int getCaptureDevicePosition () => position;

		public virtual void setCaptureDevicePosition (int position)
		{
			if (position != CAMERA_FACING_BACK && position != CAMERA_FACING_FRONT)
				throw new ArgumentException ("Unknown capture device position " + position);
			this.position = position;
		}

		public virtual void toggleCaptureDevicePosition ()
			=> position = position == CAMERA_FACING_FRONT ? CAMERA_FACING_BACK : CAMERA_FACING_FRONT;

		public virtual void setBorderColor (float red, float green, float blue)
		{
			foreach (var c in new [] { red, green, blue })
				if (c < 0f || c > 1f)
					throw new ArgumentException ("Colour components go from 0 to 1, not " + c);
			borderColor = new [] { red, green, blue };
		}

		public virtual void setResizeBehaviour (VideoScalingType type)
			=> scalingType = type ?? throw new ArgumentNullException (nameof (type));

		public virtual void setVideoFrameListener (object listener) => frameListener = listener;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/video/DefaultVideoController")]
	public class DefaultVideoController : VideoControllerState, VideoControllerInternal, VideoTrackListenerInternal {
		readonly object context;
		public readonly object client;
		VideoFrameSink sink;
		View localView, remoteView;

		public DefaultVideoController (object context, object client, VideoFrameSink sink)
		{
			this.context = context;
			this.client = client;
			this.sink = sink;
			localView = new View (context);
			sink?.attach (this);
		}

		public virtual View getLocalView () => localView;
		public virtual View getRemoteView () => remoteView;
		public virtual long getVideoFrameSink () => sink?.nativeSink ?? 0;

		/// <summary>A call's video track arrived: its frames get a view to be shown in.</summary>
		public virtual void onVideoTrackAddedInternal (string callId)
		{
			if (localView != null)
				remoteView = new View (context);
		}

		/// <summary>A frame the sink got for a call: handed to the frame listener, else given back at once.</summary>
		internal void onFrame (string callId, I420Frame frame)
		{
			var listener = frameListener;
			if (listener == null) {
				frame.release ();
				return;
			}
			JavaWorld.Call (listener, "onFrame", "(Ljava/lang/String;Lcom/galvalia/android/rtc/video/VideoFrame;)V", callId, new DefaultVideoFrame (frame));
		}

		public virtual void dispose ()
		{
			sink?.detach (this);
			sink = null;
			frameListener = null;
			localView = remoteView = null;
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/video/NullVideoController")]
	public class NullVideoController : VideoControllerState, VideoControllerInternal {
		public NullVideoController () {}
		public virtual View getLocalView () => null;
		public virtual View getRemoteView () => null;
		public virtual long getVideoFrameSink () => 0;
		public virtual void onVideoTrackAddedInternal (string callId) {}
		public virtual void dispose () => frameListener = null;
	}

	/// <summary>Where the native call engine renders decoded frames (nativeSink is its native address).</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/client/video/VideoFrameSink")]
	public class VideoFrameSink {
		readonly List<DefaultVideoController> controllers = new List<DefaultVideoController> ();
		public readonly long nativeSink;

		public VideoFrameSink (long nativeSink) { this.nativeSink = nativeSink; }

		internal void attach (DefaultVideoController c) { lock (controllers) controllers.Add (c); }
		internal void detach (DefaultVideoController c) { lock (controllers) controllers.Remove (c); }

		/// <summary>The host's part: the call engine renders a frame of a call.</summary>
		public void renderFrame (string callId, I420Frame frame)
		{
			DefaultVideoController [] targets;
			lock (controllers)
				targets = controllers.ToArray ();
			if (targets.Length == 0)
				frame.release ();
			foreach (var c in targets)
				c.onFrame (callId, frame);
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/video/DefaultVideoFrame")]
	public class DefaultVideoFrame : VideoFrame {
		I420Frame frame;

		public DefaultVideoFrame (I420Frame frame) { this.frame = frame ?? throw new ArgumentNullException (nameof (frame)); }

		I420Frame Frame => frame ?? throw new InvalidOperationException ("The video frame has been released");

		public virtual int width () => Frame.width;
		public virtual int height () => Frame.height;
		public virtual ByteBuffer [] yuvPlanes () => (ByteBuffer []) Frame.yuvPlanes.Clone ();
		public virtual int [] yuvStrides () => (int []) Frame.yuvStrides.Clone ();

		public virtual void release ()
		{
			Frame.release ();
			frame = null;
		}
	}
}
