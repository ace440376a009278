using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrame']"
	[Register ("com/galvalia/android/rtc/video/VideoFrame", "", "Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker")]
	public partial interface IVideoFrame : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrame']/method[@name='height' and count(parameter)=0]"
		[Register ("height", "()I", "GetHeightHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		int Height ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrame']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrame']/method[@name='width' and count(parameter)=0]"
		[Register ("width", "()I", "GetWidthHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		int Width ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrame']/method[@name='yuvPlanes' and count(parameter)=0]"
		[Register ("yuvPlanes", "()[Ljava/nio/ByteBuffer;", "GetYuvPlanesHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		global::Java.Nio.ByteBuffer[] YuvPlanes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrame']/method[@name='yuvStrides' and count(parameter)=0]"
		[Register ("yuvStrides", "()[I", "GetYuvStridesHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		int[] YuvStrides ();

	}
}
