/*
 * Declares a handler that accepts IRunnable work. Post returns a Java boolean. PostDelayed takes
 * an extra int and returns nothing. RemoveCallbacksAndMessages takes a Java Object.
 */
namespace Com.Galvalia.Android.Rtc.Internal {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/CallbackHandler", "", "Com.Galvalia.Android.Rtc.Internal.ICallbackHandlerInvoker")]
	public interface ICallbackHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.Register ("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler:Com.Galvalia.Android.Rtc.Internal.ICallbackHandlerInvoker, Naxam.GalvaliaVoice.Droid")]
		bool Post (global::Java.Lang.IRunnable p0);

		/// <summary>
		/// p1 is a 32-bit Java int (JNI I), so its largest value is int.MaxValue. Unlike Post, this
		/// method returns void, so the caller gets no success flag.
		/// </summary>
		[global::Android.Runtime.Register ("postDelayed", "(Ljava/lang/Runnable;I)V", "GetPostDelayed_Ljava_lang_Runnable_IHandler:Com.Galvalia.Android.Rtc.Internal.ICallbackHandlerInvoker, Naxam.GalvaliaVoice.Droid")]
		void PostDelayed (global::Java.Lang.IRunnable p0, int p1);

		[global::Android.Runtime.Register ("removeCallbacksAndMessages", "(Ljava/lang/Object;)V", "GetRemoveCallbacksAndMessages_Ljava_lang_Object_Handler:Com.Galvalia.Android.Rtc.Internal.ICallbackHandlerInvoker, Naxam.GalvaliaVoice.Droid")]
		void RemoveCallbacksAndMessages (global::Java.Lang.Object p0);

	}
}
