using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using Com.Galvalia.Android.Rtc.Internal.Service.Crypto;
using Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher;
using Com.Galvalia.Android.Rtc.Internal.Service.Http;
using Com.Galvalia.Android.Rtc.Internal.Service.Persistence;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub;
using Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http;
using Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider;
using Com.Galvalia.Android.Rtc.Messaging;
using System;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/UserAgent", "", "Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker")]
	public interface IUserAgent : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Binds the Java getter getAudioController to a read-only property. The Register attribute
		/// maps the Java name and the JNI signature to the handler named in the connector string,
		/// which the binding resolves in the IUserAgentInvoker type of the Naxam.GalvaliaVoice.Droid
		/// assembly. If the property is renamed, the attribute still routes to the same Java
		/// method. If the signature string is edited, the lookup no longer matches the Java method
		/// it names. The property has no setter because the Java interface shows only a getter.
		/// </summary>
		AsyncAudioController AudioController {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='getAudioController' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAudioController", "()Lcom/galvalia/android/rtc/internal/natives/jni/AsyncAudioController;", "GetGetAudioControllerHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}
		/// <summary>
		/// Read-only wrapper over getCallClient. The JNI return type is
		/// com/galvalia/android/rtc/internal/natives/jni/CallClient, so the returned object must
		/// implement that Java interface. It is surfaced here as ICallClient.
		/// </summary>
		ICallClient CallClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='getCallClient' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCallClient", "()Lcom/galvalia/android/rtc/internal/natives/jni/CallClient;", "GetGetCallClientHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// Java boolean getters named isX bind to a C# property without the prefix. The "()Z"
		/// signature marks a Java boolean return, which is marshalled to bool.
		/// </summary>
		bool IsStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='isStarted' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}
		/// <summary>
		/// The property shares its name with its type, which C# allows for members. Inside this
		/// interface, a bare "Messaging" in a type position refers to the type. The getter maps to
		/// getMessaging, whose return type comes from the natives.jni package.
		/// </summary>
		Messaging Messaging {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='getMessaging' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMessaging", "()Lcom/galvalia/android/rtc/internal/natives/jni/Messaging;", "GetGetMessagingHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		/// <summary>
		/// The JNI signature returns com/galvalia/android/rtc/internal/natives/UserAgentState. That is
		/// the natives package, not natives.jni, even though this interface lives in natives.jni.
		/// Any type moved between the two packages must keep this descriptor in step.
		/// </summary>
		UserAgentState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='getState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getState", "()Lcom/galvalia/android/rtc/internal/natives/UserAgentState;", "GetGetStateHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='deletePushData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deletePushData", "()V", "GetDeletePushDataHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void DeletePushData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='disableCapability' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("disableCapability", "(Ljava/lang/String;)V", "GetDisableCapability_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void DisableCapability (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='doHouseKeeping' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doHouseKeeping", "()V", "GetDoHouseKeepingHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void DoHouseKeeping ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='enableCapability' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("enableCapability", "(Ljava/lang/String;)V", "GetEnableCapability_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void EnableCapability (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='getDestinationCapabilities' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDestinationCapabilities", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void GetDestinationCapabilities (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='getNativeVideoCapturer' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getNativeVideoCapturer", "(Ljava/lang/Object;)V", "GetGetNativeVideoCapturer_Ljava_lang_Object_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void GetNativeVideoCapturer (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='isCapabilityEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isCapabilityEnabled", "(Ljava/lang/String;)Z", "GetIsCapabilityEnabled_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		bool IsCapabilityEnabled (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='refreshConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refreshConfig", "()V", "GetRefreshConfigHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void RefreshConfig ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='resendFailedRequests' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resendFailedRequests", "()V", "GetResendFailedRequestsHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void ResendFailedRequests ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='setApplicationContext' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setApplicationContext", "(J)V", "GetSetApplicationContext_JHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetApplicationContext (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.UserAgentEventListener']]"
		[global::Android.Runtime.Register ("setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/UserAgentEventListener;)V", "GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetEventListener (IUserAgentEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='setManagedPushProfile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setManagedPushProfile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetManagedPushProfile_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetManagedPushProfile (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='setMinimumLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMinimumLogLevel", "(I)V", "GetSetMinimumLogLevel_IHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetMinimumLogLevel (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='setPushData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setPushData", "([B)V", "GetSetPushData_arrayBHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetPushData (byte []p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='setPushNotificationDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPushNotificationDisplayName", "(Ljava/lang/String;)V", "GetSetPushNotificationDisplayName_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetPushNotificationDisplayName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='setUseManagedPush' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUseManagedPush", "(Z)V", "GetSetUseManagedPush_ZHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetUseManagedPush (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='startBroadcastListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startBroadcastListener", "()V", "GetStartBroadcastListenerHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void StartBroadcastListener ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void Stop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='stopBroadcastListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopBroadcastListener", "()V", "GetStopBroadcastListenerHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void StopBroadcastListener ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/interface[@name='UserAgent']/method[@name='triggerNewPushProfileRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triggerNewPushProfileRequest", "()V", "GetTriggerNewPushProfileRequestHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, Naxam.GalvaliaVoice.Droid")]
		void TriggerNewPushProfileRequest ();

	}
}
