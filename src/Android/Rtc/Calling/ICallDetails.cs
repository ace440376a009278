/*
 * Exposes read-only call details from the Java CallDetails type as .NET properties. Each
 * property's get accessor is mapped to its own Java getter. Duration is a 32-bit int (JNI I),
 * while StartedTime, EstablishedTime and EndedTime are 64-bit longs (JNI J). The error is exposed
 * as an IGalvaliaError.
 */
namespace Com.Galvalia.Android.Rtc.Calling {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/calling/CallDetails", "", "Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker")]
	public interface ICallDetails : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Register sits on the get accessor rather than the property, because Java has only the
		/// getDuration method and no setter.
		/// </summary>
		int Duration {
			[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		/// <summary>
		/// The Java return type is the class CallEndCause, bound here as a class type rather than
		/// an I-prefixed interface.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.Calling.CallEndCause EndCause {
			[global::Android.Runtime.Register ("getEndCause", "()Lcom/galvalia/android/rtc/calling/CallEndCause;", "GetGetEndCauseHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		long EndedTime {
			[global::Android.Runtime.Register ("getEndedTime", "()J", "GetGetEndedTimeHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		/// <summary>
		/// Wraps the Java GalvaliaError object.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.IGalvaliaError Error {
			[global::Android.Runtime.Register ("getError", "()Lcom/galvalia/android/rtc/GalvaliaError;", "GetGetErrorHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		long EstablishedTime {
			[global::Android.Runtime.Register ("getEstablishedTime", "()J", "GetGetEstablishedTimeHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		/// <summary>
		/// The Java getter isVideoOffered keeps its Is prefix as the .NET property name.
		/// </summary>
		bool IsVideoOffered {
			[global::Android.Runtime.Register ("isVideoOffered", "()Z", "GetIsVideoOfferedHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}



		long StartedTime {
			[global::Android.Runtime.Register ("getStartedTime", "()J", "GetGetStartedTimeHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, Naxam.GalvaliaVoice.Droid")]
			get;
		}

	}
}
