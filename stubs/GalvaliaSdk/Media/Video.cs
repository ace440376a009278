// Stands in for the SDK's video controllers, video frames and frame sink (and their interfaces VideoController,
// VideoControllerInternal, VideoTrackListenerInternal, VideoFrame, and the enum VideoScalingType): camera position, colour,
// scaling and views kept in memory; frames the host's part hands a controller go to its frame listener.
using System;
using Android.Runtime;
using View = Android.Runtime.JavaSide.View;
using ByteBuffer = Android.Runtime.JavaSide.ByteBuffer;

namespace GalvaliaSdk.Media {
	[JavaClass ("com/galvalia/android/rtc/video/VideoController")] public interface VideoController {}
	[JavaClass ("com/galvalia/android/rtc/internal/client/video/VideoControllerInternal")] public interface VideoControllerInternal : VideoController {}
	[JavaClass ("com/galvalia/android/rtc/internal/client/video/VideoTrackListenerInternal")] public interface VideoTrackListenerInternal {}
	[JavaClass ("com/galvalia/android/rtc/video/VideoFrame")] public interface VideoFrame {}

	[JavaClass ("com/galvalia/android/rtc/video/VideoScalingType")]
	public sealed class VideoScalingType : Calling.JavaEnumValue {
		VideoScalingType (string name, int ordinal) : base (name, ordinal) {}
		public static readonly VideoScalingType ASPECT_FIT = new VideoScalingType ("ASPECT_FIT", 0);
		public static readonly VideoScalingType ASPECT_FILL = new VideoScalingType ("ASPECT_FILL", 1);
		public static readonly VideoScalingType ASPECT_BALANCED = new VideoScalingType ("ASPECT_BALANCED", 2);
		public static VideoScalingType [] values () => new [] { ASPECT_FIT, ASPECT_FILL, ASPECT_BALANCED };
	}

	/// <summary>What both controllers keep: camera position (android.hardware.Camera facing), border colour, scaling, listener.</summary>
	public abstract class VideoControllerState : VideoControllerInternal {
		public const int CAMERA_FACING_BACK = 0, CAMERA_FACING_FRONT = 1;
		protected int position = CAMERA_FACING_FRONT;
		public float [] borderColor;
		public object scalingType;
		public object frameListener;

		public virtual int getCaptureDevicePosition () => position;
		public virtual void setCaptureDevicePosition (int position) => this.position = position;
		public virtual void toggleCaptureDevicePosition ()
			=> position = position == CAMERA_FACING_FRONT ? CAMERA_FACING_BACK : CAMERA_FACING_FRONT;
		public virtual void setBorderColor (float red, float green, float blue) => borderColor = new [] { red, green, blue };
		public virtual void setResizeBehaviour (object type) => scalingType = type;
		public virtual void setVideoFrameListener (object listener) => frameListener = listener;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/video/DefaultVideoController")]
	public class DefaultVideoController : VideoControllerState, VideoTrackListenerInternal {
		readonly object context;
		public readonly object client;
		readonly VideoFrameSink sink;
		View localView, remoteView;

		public DefaultVideoController (object context, object client, VideoFrameSink sink)
		{
			this.context = context;
			this.client = client;
			this.sink = sink;
			localView = new View (context);
		}

		public virtual View getLocalView () => localView;
		public virtual View getRemoteView () => remoteView;
		public virtual long getVideoFrameSink () => sink?.nativeSink ?? 0;

		/// <summary>A call's video track arrived: its frames get a view to be shown in.</summary>
		public virtual void onVideoTrackAddedInternal (string callId) => remoteView = new View (context);

		/// <summary>The host's part: the call engine renders a frame of a call; it goes to the frame listener.</summary>
		public void onFrame (string callId, I420Frame frame)
		{
			if (frameListener != null)
				JavaWorld.Call (frameListener, "onFrame", "(Ljava/lang/String;Lcom/galvalia/android/rtc/video/VideoFrame;)V", callId, new DefaultVideoFrame (frame));
		}

		public virtual void dispose ()
		{
			frameListener = null;
			localView = remoteView = null;
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/video/NullVideoController")]
	public class NullVideoController : VideoControllerState {
		public virtual View getLocalView () => null;
		public virtual View getRemoteView () => null;
		public virtual long getVideoFrameSink () => 0;
		public virtual void onVideoTrackAddedInternal (string callId) {}
		public virtual void dispose () => frameListener = null;
	}

	/// <summary>Where the native call engine renders decoded frames (nativeSink is its native address).</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/client/video/VideoFrameSink")]
	public class VideoFrameSink {
		public readonly long nativeSink;
		public VideoFrameSink (long nativeSink) { this.nativeSink = nativeSink; }
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/video/DefaultVideoFrame")]
	public class DefaultVideoFrame : VideoFrame {
		readonly I420Frame frame;
		public DefaultVideoFrame (I420Frame frame) { this.frame = frame; }
		public virtual int width () => frame.width;
		public virtual int height () => frame.height;
		public virtual ByteBuffer [] yuvPlanes () => frame.yuvPlanes;
		public virtual int [] yuvStrides () => frame.yuvStrides;
		public virtual void release () => frame.release ();
	}
}
