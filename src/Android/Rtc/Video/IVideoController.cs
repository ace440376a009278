/*
 * Declares the managed contract for a Java VideoController. Java get/set method pairs are folded
 * into properties, and the other Java methods keep their shape. Each member's Register attribute
 * gives the Java method name, its JNI signature, and the handler on the invoker type that performs
 * the call.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']"
	[Register ("com/galvalia/android/rtc/video/VideoController", "", "Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker")]
	public partial interface IVideoController : IJavaObject {

		/// <summary>
		/// One int property backed by two Java methods: getCaptureDevicePosition with signature
		/// "()I" and setCaptureDevicePosition with signature "(I)V". Nothing here limits which int
		/// values the setter accepts.
		/// </summary>
		int CaptureDevicePosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']/method[@name='getCaptureDevicePosition' and count(parameter)=0]"
			[Register ("getCaptureDevicePosition", "()I", "GetGetCaptureDevicePositionHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']/method[@name='setCaptureDevicePosition' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCaptureDevicePosition", "(I)V", "GetSetCaptureDevicePosition_IHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")] set;
		}

		/// <summary>
		/// Only a getter is registered, so the view is read-only from managed code. It is returned
		/// as an Android View.
		/// </summary>
		global::Android.Views.View LocalView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']/method[@name='getLocalView' and count(parameter)=0]"
			[Register ("getLocalView", "()Landroid/view/View;", "GetGetLocalViewHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")] get;
		}

		/// <summary>
		/// Read-only like LocalView, mapped to the Java getRemoteView method with no arguments.
		/// </summary>
		global::Android.Views.View RemoteView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']/method[@name='getRemoteView' and count(parameter)=0]"
			[Register ("getRemoteView", "()Landroid/view/View;", "GetGetRemoteViewHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']/method[@name='setBorderColor' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setBorderColor", "(FFF)V", "GetSetBorderColor_FFFHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void SetBorderColor (float p0, float p1, float p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']/method[@name='setResizeBehaviour' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.video.VideoScalingType']]"
		[Register ("setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V", "GetSetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_Handler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void SetResizeBehaviour (global::Com.Galvalia.Android.Rtc.Video.VideoScalingType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']/method[@name='setVideoFrameListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.video.VideoFrameListener']]"
		[Register ("setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V", "GetSetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_Handler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void SetVideoFrameListener (global::Com.Galvalia.Android.Rtc.Video.IVideoFrameListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']/method[@name='toggleCaptureDevicePosition' and count(parameter)=0]"
		[Register ("toggleCaptureDevicePosition", "()V", "GetToggleCaptureDevicePositionHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void ToggleCaptureDevicePosition ();

	}
}
