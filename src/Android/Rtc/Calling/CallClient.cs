/*
 * Declares the .NET side of a Java call client. Each member maps, through its Register attribute,
 * onto one Java method by name and JNI signature. The connector string names the handler getter on
 * ICallClientInvoker that routes the call across JNI. The call-starting methods come in pairs: one
 * takes only a string, the other also takes a string-to-string dictionary sent to Java as
 * java.util.Map. Each of those methods returns an ICall wrapper around the Java Call object.
 * Listener registration and SetRespectNativeCalls are void methods, so the Java side returns no
 * result for them.
 */
namespace Com.Galvalia.Android.Rtc.Calling {
	/// <summary>
	/// The first argument is the Java type path. The third names the invoker class used to wrap a
	/// Java object of this type when it reaches .NET, so renaming that class without updating this
	/// string breaks the lookup.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/calling/CallClient", "", "Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker")]
	public interface ICallClient : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// (Lcom/.../CallClientListener;)V takes one listener object and returns void.
		/// ICallClientListener extends IJavaObject, so p0 must be a Java-bindable object.
		/// </summary>
		[global::Android.Runtime.Register ("addCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V", "GetAddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void AddCallClientListener (global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0);

		/// <summary>
		/// The signature takes one java.lang.String, p0, and returns a Java Call, which surfaces
		/// here as ICall.
		/// </summary>
		[global::Android.Runtime.Register ("callConference", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallConference_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallConference (string p0);

		/// <summary>
		/// This shares the Java name callConference with the overload above. The handler name
		/// appends the Map type code, so each overload resolves to its own handler. p1 crosses as
		/// java.util.Map.
		/// </summary>
		[global::Android.Runtime.Register ("callConference", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallConference_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallConference (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		[global::Android.Runtime.Register ("callPhoneNumber", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallPhoneNumber_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallPhoneNumber (string p0);

		/// <summary>
		/// This is the same pairing as callConference: the Map overload is told apart only by its
		/// longer signature and handler name.
		/// </summary>
		[global::Android.Runtime.Register ("callPhoneNumber", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallPhoneNumber_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallPhoneNumber (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		[global::Android.Runtime.Register ("callSip", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallSip_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallSip (string p0);

		[global::Android.Runtime.Register ("callSip", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallSip_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallSip (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		[global::Android.Runtime.Register ("callUser", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUser_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallUser (string p0);

		[global::Android.Runtime.Register ("callUser", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUser_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallUser (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		/// <summary>
		/// callUserVideo has exactly the same parameter and return shape as callUser; only the Java
		/// method name differs.
		/// </summary>
		[global::Android.Runtime.Register ("callUserVideo", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUserVideo_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallUserVideo (string p0);

		[global::Android.Runtime.Register ("callUserVideo", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUserVideo_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallUserVideo (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		/// <summary>
		/// This looks up a call by the string p0. Unlike the call* methods, it has no Map overload.
		/// </summary>
		[global::Android.Runtime.Register ("getCall", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetGetCall_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall GetCall (string p0);

		[global::Android.Runtime.Register ("removeCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V", "GetRemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void RemoveCallClientListener (global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0);

		/// <summary>
		/// (Z)V passes one Java boolean and returns nothing. In the handler name, the semicolon
		/// ending an object type code becomes an underscore, as in _Ljava_lang_String_Handler, but
		/// a primitive code such as Z is joined directly, giving _ZHandler.
		/// </summary>
		[global::Android.Runtime.Register ("setRespectNativeCalls", "(Z)V", "GetSetRespectNativeCalls_ZHandler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, Naxam.GalvaliaVoice.Droid")]
		void SetRespectNativeCalls (bool p0);

	}
}
