/*
 * Declares three void, no-argument Java methods, dispose, invalidate and run, bound here as
 * Dispose, Invalidate and Run.
 */
namespace Com.Galvalia.Android.Rtc.Internal.Natives {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/natives/Dispatchable", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker")]
	public interface IDispatchable : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// new hides IDisposable.Dispose. A call through an IDispatchable reference reaches Java
		/// dispose()V, while a call through IDisposable reaches the inherited member.
		/// </summary>
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, Naxam.GalvaliaVoice.Droid")]
		new void Dispose ();


		[global::Android.Runtime.Register ("invalidate", "()V", "GetInvalidateHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, Naxam.GalvaliaVoice.Droid")]
		void Invalidate ();


		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, Naxam.GalvaliaVoice.Droid")]
		void Run ();

	}
}
