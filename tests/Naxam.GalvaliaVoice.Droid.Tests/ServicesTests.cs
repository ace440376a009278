/*
 * Exercises the default services a ServiceFactory makes. Its dispatcher runs jobs on the thread
 * named main, and its persistence keeps a value across service instances with the same name. Its
 * HTTP service reports a refused connection as an exception, and its worker thread ends when
 * interrupted. The test also checks that device ids are stable, that capabilities are looked up by
 * name, and which Java type lies behind BuildConfig, with each wait capped at ten seconds.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Com.Galvalia.Android.Rtc.Internal.Client;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class ServicesTests {
		class Job : Java.Lang.Object, IDispatchable {
			/// <summary>
			/// Continuations run asynchronously, so the awaiting test does not resume on the
			/// dispatcher's thread inside Run.
			/// </summary>
			public readonly TaskCompletionSource<string> Ran = new TaskCompletionSource<string> (TaskCreationOptions.RunContinuationsAsynchronously);
			public void Run () => Ran.TrySetResult (Thread.CurrentThread.Name);
			public void Invalidate () {}
			public new void Dispose () {}
		}

		class Callback : Java.Lang.Object, IHttpRequestCallback {
			public readonly TaskCompletionSource<string> Result = new TaskCompletionSource<string> (TaskCreationOptions.RunContinuationsAsynchronously);
			public void Completed (int status, string body, int length, string contentType, string reason) => Result.TrySetResult (status.ToString ());
			public void Exception (string message) => Result.TrySetResult ("exception");
		}

		[Fact]
		public async Task ServiceFactoryDeviceIdAndCapabilitiesWork ()
		{
			// WaitAsync throws a TimeoutException after this span, so a lost callback fails the
			// test instead of hanging it.
			var wait = TimeSpan.FromSeconds (10);
			var context = Android.App.Application.Context;
			var factory = Host.Make<ServiceFactory> ("com/galvalia/android/rtc/internal/client/ServiceFactory", "()V");

			var job = new Job ();
			factory.CreateDefaultDispatcher ().DispatchOnMainThread (job);
			Assert.Equal ("main", await job.Ran.Task.WaitAsync (wait));

			// A fresh name per run means the value read back can only come from this run's write.
			var name = "services-" + Guid.NewGuid ();
			factory.CreateDefaultPersistenceService (context, name).SetValue ("k", "v");
			Assert.Equal ("v", factory.CreateDefaultPersistenceService (context, name).GetValue ("k", null));

			// Port 0 takes a free port; stopping the listener then leaves an address that nothing
			// answers on.
			var closed = new TcpListener (IPAddress.Loopback, 0);
			closed.Start ();
			var url = $"http://127.0.0.1:{((IPEndPoint) closed.LocalEndpoint).Port}/";
			closed.Stop ();
			var http = factory.CreateDefaultHttpService ();
			var callback = new Callback ();
			http.SendRequest (http.CreateHttpRequest (url, 0, null, null), callback);
			Assert.Equal ("exception", await callback.Result.Task.WaitAsync (wait));

			var worker = factory.CreateWorkerThread ();
			worker.Start ();
			Assert.True (worker.IsAlive);
			// The worker must end on interrupt, or Join would block.
			worker.Interrupt ();
			worker.Join ();
			Assert.False (worker.IsAlive);

			var id = new DeviceIdReader ().GetDeviceId (context);
			Assert.False (string.IsNullOrEmpty (id));
			Assert.Equal (id, new DeviceIdReader ().GetDeviceId (context));

			Assert.Same (InternalCapability.Voip, InternalCapability.GetFromString ("VOIP"));
			// An unknown name gives null rather than throwing.
			Assert.Null (InternalCapability.GetFromString ("telepathy"));
			Assert.IsType<GalvaliaSdk.Services.BuildConfig> (Host.Java (new Com.Galvalia.Android.Rtc.BuildConfig ()));
		}
	}
}
