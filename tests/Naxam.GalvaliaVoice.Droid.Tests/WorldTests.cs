/*
 * Checks two rules of the Java bindings. A Java object reached through an interface is wrapped in
 * that interface's invoker, the same handle maps back to the same wrapper, and a cast to an
 * interface it does not implement is refused. Java enum constants come back in declaration order
 * as shared instances.
 */
using System;
using System.Linq;
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Calling;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	/// <summary>Rules of the host's Java object world that every job rests on (callbacks and EventHelper: CallsTests, VideoTests).</summary>
	public class WorldTests {
		[Fact]
		public void InterfaceHandlesWrapInTheInvokerThatTheInterfaceNames ()
		{
			var client = Host.Make<ICallClient> ("com/galvalia/android/rtc/internal/client/DefaultCallClient", "()V");
			var call = client.CallUser ("bob");
			Assert.Equal ("ICallClientInvoker", client.GetType ().Name);
			Assert.Equal ("ICallInvoker", call.GetType ().Name);
			Assert.Same (call, global::Java.Lang.Object.GetObject<ICall> (call.Handle, JniHandleOwnership.DoNotTransfer));
			// The call object does not implement ICallClientListener, so the cast fails.
			Assert.Throws<InvalidCastException> (() => global::Java.Lang.Object.GetObject<ICallClientListener> (call.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void EnumConstantsAreTheJavaValuesInTheirJavaOrder ()
		{
			var values = CallState.Values ();
			Assert.Equal (new [] { "INITIATING", "PROGRESSING", "ESTABLISHED", "TRANSFERRING", "ENDED" }, values.Select (v => v.ToString ()));
			Assert.Same (CallState.Established, values [2]);
			Assert.Same (CallState.Ended, CallState.ValueOf ("ENDED"));
		}
	}
}
