using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Com.Galvalia.Android.Rtc.Internal.Service.Http;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class HttpTests {
		const int Get = 0, Post = 1;
		static readonly TimeSpan Wait = TimeSpan.FromSeconds (10);

		class Callback : Java.Lang.Object, IHttpRequestCallback {
			public readonly TaskCompletionSource<string> Result = new TaskCompletionSource<string> (TaskCreationOptions.RunContinuationsAsynchronously);
			public void Completed (int status, string body, int length, string contentType, string reason) => Result.TrySetResult ($"{status} {reason}|{body}|{length}|{contentType}");
			public void Exception (string message) => Result.TrySetResult ("exception: " + message);
		}

		class Observer : Java.Lang.Object, IGalvaliaHttpServiceObserver {
			public readonly List<string> Sent = new List<string> ();
			public void OnHttpRequestSent (string method, string url, byte [] body) { lock (Sent) Sent.Add ($"{method} {url} {Encoding.UTF8.GetString (body)}"); }
		}

		/// <summary>A loopback HTTP server answering "METHOD /path X-Test: body" (404 for /missing), or, hanging, never answering.</summary>
		sealed class Server : IDisposable {
			readonly TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
			public readonly TaskCompletionSource<bool> Received = new TaskCompletionSource<bool> (), Dropped = new TaskCompletionSource<bool> ();

			public Server (bool hang) { listener.Start (); _ = Serve (hang); }
			public string Url (string path) => $"http://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}{path}";
			public void Dispose () => listener.Stop ();

			async Task Serve (bool hang)
			{
				while (true) {
					TcpClient client;
					try { client = await listener.AcceptTcpClientAsync (); } catch (Exception) { return; }
					_ = Answer (client, hang);
				}
			}

			async Task Answer (TcpClient client, bool hang)
			{
				using var _ = client;
				var stream = client.GetStream ();
				var buf = new byte [16384];
				int n = 0, end, r;
				while ((end = buf.AsSpan (0, n).IndexOf ("\r\n\r\n"u8)) < 0)
					if ((r = await stream.ReadAsync (buf, n, buf.Length - n)) == 0)
						return;
					else
						n += r;
				var head = Encoding.ASCII.GetString (buf, 0, end).Split ("\r\n");
				string Header (string name) => head.Skip (1).Select (h => h.Split (": ", 2)).Where (h => h [0].Equals (name, StringComparison.OrdinalIgnoreCase)).Select (h => h [1]).FirstOrDefault ();
				int length = int.Parse (Header ("Content-Length") ?? "0");
				while (n < end + 4 + length)
					if ((r = await stream.ReadAsync (buf, n, buf.Length - n)) == 0)
						return;
					else
						n += r;
				Received.TrySetResult (true);
				if (hang) {
					try { Dropped.TrySetResult (await stream.ReadAsync (buf, 0, 1) == 0); } catch (IOException) { Dropped.TrySetResult (true); }
					return;
				}
				var request = head [0].Split (' ');
				var body = Encoding.UTF8.GetBytes ($"{request [0]} {request [1]} {Header ("X-Test")}: {Encoding.UTF8.GetString (buf, end + 4, length)}");
				var status = request [1] == "/missing" ? "404 Not Found" : "200 OK";
				await stream.WriteAsync (Encoding.ASCII.GetBytes ($"HTTP/1.1 {status}\r\nContent-Type: text/plain\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n"));
				await stream.WriteAsync (body);
			}
		}

		[Fact]
		public async Task GetAndPostReachTheServerAndItsAnswerReachesTheCallback ()
		{
			using var server = new Server (hang: false);
			var http = new DefaultHttpService ();
			var observer = new Observer ();
			http.SetObserver (observer);

			var get = new Callback ();
			http.SendRequest (http.CreateHttpRequest (server.Url ("/hello"), Get, null, new Dictionary<string, string> { ["X-Test"] = "one" }), get);
			Assert.Equal ("200 OK|GET /hello one: |16|text/plain", await get.Result.Task.WaitAsync (Wait));

			var post = new Callback ();
			http.SendRequest (http.CreateHttpRequest (server.Url ("/missing"), Post, "ping", new Dictionary<string, string> { ["X-Test"] = "two" }), post);
			Assert.Equal ("404 Not Found|POST /missing two: ping|23|text/plain", await post.Result.Task.WaitAsync (Wait));

			Assert.Equal (new [] { $"GET {server.Url ("/hello")} ", $"POST {server.Url ("/missing")} ping" }, observer.Sent);
		}

		[Fact]
		public async Task AnUnreachablePortGivesExceptionAndAnUnknownMethodIsRefused ()
		{
			var closed = new TcpListener (IPAddress.Loopback, 0);
			closed.Start ();
			var url = $"http://127.0.0.1:{((IPEndPoint) closed.LocalEndpoint).Port}/";
			closed.Stop ();

			var http = new DefaultHttpService ();
			var callback = new Callback ();
			http.SendRequest (http.CreateHttpRequest (url, Get, null, new Dictionary<string, string> ()), callback);
			Assert.StartsWith ("exception: ", await callback.Result.Task.WaitAsync (Wait));
			Assert.Throws<ArgumentException> (() => http.CreateHttpRequest (url, 9, null, null));
		}

		[Fact]
		public async Task CancelAllRequestsDropsPendingRequestsWithoutCallingBack ()
		{
			using var server = new Server (hang: true);
			var http = new DefaultHttpService ();
			var callback = new Callback ();
			http.SendRequest (http.CreateHttpRequest (server.Url ("/slow"), Get, null, null), callback);
			await server.Received.Task.WaitAsync (Wait);

			http.CancelAllRequests ();
			Assert.True (await server.Dropped.Task.WaitAsync (Wait));
			await Task.Delay (200);
			Assert.False (callback.Result.Task.IsCompleted);
		}
	}
}
