using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrameListener']"
	[Register ("com/galvalia/android/rtc/video/VideoFrameListener", "", "Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerInvoker")]
	public partial interface IVideoFrameListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrameListener']/method[@name='onFrame' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvalia.android.rtc.video.VideoFrame']]"
		[Register ("onFrame", "(Ljava/lang/String;Lcom/galvalia/android/rtc/video/VideoFrame;)V", "GetOnFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_Handler:Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnFrame (string p0, global::Com.Galvalia.Android.Rtc.Video.IVideoFrame p1);

	}
}
