/*
 * Runs the HTTP service against a local HttpListener that echoes method, path, an X-Test header
 * and body, and checks the strings built from the completion callbacks. It also checks that the
 * observer sees each sent request, and that a port with no listener ends in the exception
 * callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Service.Http;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class HttpTests {
		class Callback : Java.Lang.Object, IHttpRequestCallback {
			/// <summary>
			/// RunContinuationsAsynchronously keeps the test's await from running inline on
			/// whatever thread invokes the callback.
			/// </summary>
			public readonly TaskCompletionSource<string> Result = new TaskCompletionSource<string> (TaskCreationOptions.RunContinuationsAsynchronously);
			/// <summary>
			/// Packs every callback argument into one string so a single assert can check status,
			/// reason, body, length and content type.
			/// </summary>
			public void Completed (int status, string body, int length, string contentType, string reason) => Result.TrySetResult ($"{status} {reason}|{body}|{length}|{contentType}");
			/// <summary>
			/// A failure also completes the task, so the test sees the message instead of waiting
			/// for the timeout.
			/// </summary>
			public void Exception (string message) => Result.TrySetResult ("exception: " + message);
		}

		class Observer : Java.Lang.Object, IGalvaliaHttpServiceObserver {
			public readonly List<string> Sent = new List<string> ();
			/// <summary>
			/// Locked because the observer may be called on a thread other than the test's.
			/// </summary>
			public void OnHttpRequestSent (string method, string url, byte [] body) { lock (Sent) Sent.Add ($"{method} {url} {Encoding.UTF8.GetString (body)}"); }
		}

		/// <summary>
		/// Binding port 0 lets the OS pick a free port, which is released again. It is then used
		/// either for the server or, left unbound, as a port that refuses connections.
		/// </summary>
		static string FreeUrl ()
		{
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			var url = $"http://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}/";
			listener.Stop ();
			return url;
		}

		static Task<string> Send (IHttpService http, string url, int method, string body, string test)
		{
			var callback = new Callback ();
			http.SendRequest (http.CreateHttpRequest (url, method, body, new Dictionary<string, string> { ["X-Test"] = test }), callback);
			// WaitAsync makes a callback that never comes fail the test with a TimeoutException
			// after 10 seconds.
			return callback.Result.Task.WaitAsync (TimeSpan.FromSeconds (10));
		}

		[Fact]
		public async Task GetAndPostReachALoopbackServerAndAClosedPortGivesException ()
		{
			// The server answers "METHOD /path X-Test: body", 404 for /missing.
			var url = FreeUrl ();
			using var server = new HttpListener ();
			server.Prefixes.Add (url);
			server.Start ();
			// The loop is never awaited; it answers requests until the listener is disposed at the
			// end of the test, when GetContextAsync fails and the discarded task ends.
			_ = Task.Run (async () => {
				while (true) {
					var c = await server.GetContextAsync ();
					var answer = Encoding.UTF8.GetBytes ($"{c.Request.HttpMethod} {c.Request.Url.AbsolutePath} {c.Request.Headers ["X-Test"]}: {new StreamReader (c.Request.InputStream).ReadToEnd ()}");
					c.Response.StatusCode = c.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
					c.Response.ContentType = "text/plain";
					c.Response.OutputStream.Write (answer);
					c.Response.Close ();
				}
			});
			var http = new DefaultHttpService ();
			var observer = new Observer ();
			http.SetObserver (observer);

			// Method 0 gives GET here and 1 gives POST below. The body "GET /hello one: " is 16
			// bytes: 3 + 1 + 6 + 1 + 4 + 1.
			Assert.Equal ("200 OK|GET /hello one: |16|text/plain", await Send (http, url + "hello", 0, null, "one"));
			// "POST /missing two: ping" is 4 + 1 + 8 + 1 + 4 + 1 + 4 = 23 bytes. The 404 still
			// arrives through Completed, not Exception.
			Assert.Equal ("404 Not Found|POST /missing two: ping|23|text/plain", await Send (http, url + "missing", 1, "ping", "two"));
			// The observer gets the method, the full URL and the body, with a null body showing as
			// empty text.
			Assert.Equal (new [] { $"GET {url}hello ", $"POST {url}missing ping" }, observer.Sent);
			// A fresh free port has no server listening, so the connection fails and the service
			// reports it through Exception.
			Assert.StartsWith ("exception: ", await Send (http, FreeUrl (), 0, null, "three"));
		}
	}
}
