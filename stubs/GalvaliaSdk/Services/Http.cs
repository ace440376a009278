// Stands in for the SDK's HTTP service: HttpService, GalvaliaHttpServiceObserver, HttpRequest, HttpRequestCallback, DefaultHttpService (+AsyncHttpRequest) making real HTTP requests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Android.Runtime;

namespace GalvaliaSdk.Services {
	[JavaClass ("com/galvalia/android/rtc/internal/natives/HttpRequestCallback")]
	public interface HttpRequestCallback {
		void completed (int statusCode, string body, int bodyLength, string contentType, string reasonPhrase);
		void exception (string message);
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver")]
	public interface GalvaliaHttpServiceObserver {
		void onHttpRequestSent (string method, string url, Array body);
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/http/HttpService")]
	public interface HttpService {
		HttpRequest createHttpRequest (string url, int method, string body, IDictionary headers);
		void sendRequest (HttpRequest request, object callback);
		void setObserver (object observer);
		void cancelAllRequests ();
	}

	/// <summary>An HTTP request as the native layer describes it; the method is one of the codes below.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/HttpRequest")]
	public class HttpRequest {
		public const int GET = 0, POST = 1, PUT = 2, DELETE = 3;
		static readonly string [] names = { "GET", "POST", "PUT", "DELETE" };

		public HttpRequest (string url, int method, string body, IDictionary headers)
		{
			if (url == null)
				throw new ArgumentNullException (nameof (url));
			if (method < 0 || method >= names.Length)
				throw new ArgumentException ("Unknown HTTP method " + method);
			this.url = url;
			this.method = method;
			this.body = body;
			if (headers != null)
				foreach (DictionaryEntry e in headers)
					this.headers [(string) e.Key] = (string) e.Value;
		}

		public string url { get; }
		public int method { get; }
		public string body { get; }
		public Dictionary<string, string> headers { get; } = new Dictionary<string, string> ();

		public string getMethodName () => names [method];
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService")]
	public class DefaultHttpService : HttpService {
		internal static readonly HttpClient Client = new HttpClient (new SocketsHttpHandler { UseProxy = false });
		readonly List<AsyncHttpRequest> pending = new List<AsyncHttpRequest> ();
		object observer;

		public DefaultHttpService () {}

		public virtual HttpRequest createHttpRequest (string url, int method, string body, IDictionary headers)
			=> new HttpRequest (url, method, body, headers);

		public virtual void sendRequest (HttpRequest request, object callback)
		{
			if (request == null || callback == null)
				throw new ArgumentNullException (request == null ? nameof (request) : nameof (callback));
			var task = new AsyncHttpRequest (this, this, request, callback);
			lock (pending)
				pending.Add (task);
			task.execute (new object [0]);
		}

		public virtual void setObserver (object observer) => this.observer = observer;

		/// <summary>Cancels every request not yet finished: its connection is dropped and its callback never hears.</summary>
		public virtual void cancelAllRequests ()
		{
			List<AsyncHttpRequest> all;
			lock (pending) {
				all = pending.ToList ();
				pending.Clear ();
			}
			foreach (var task in all)
				task.cancel (true);
		}

		void Sent (HttpRequest request)
		{
			var o = observer;
			if (o == null)
				return;
			var bytes = Encoding.UTF8.GetBytes (request.body ?? "");
			JavaWorld.Call (o, "onHttpRequestSent", "(Ljava/lang/String;Ljava/lang/String;[B)V", request.getMethodName (), request.url, bytes);
		}

		void Done (AsyncHttpRequest task)
		{
			lock (pending)
				pending.Remove (task);
		}

		/// <summary>
		/// Sends one request in the background, then reports to the callback: completed (status code, body,
		/// body length in bytes, Content-Type, reason phrase) for any HTTP answer, exception (message) when
		/// no answer came.
		/// </summary>
		[JavaClass ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService$AsyncHttpRequest")]
		public class AsyncHttpRequest : Android.Runtime.JavaSide.AsyncTask {
			readonly DefaultHttpService service;
			readonly HttpRequest request;
			readonly object callback;
			int status, length;
			string contentType, reason, error;

			public AsyncHttpRequest (DefaultHttpService outer, DefaultHttpService service, HttpRequest request, object callback)
			{
				this.service = service ?? outer;
				this.request = request;
				this.callback = callback;
			}

			public override object doInBackground (object [] @params)
			{
				try {
					using var message = new HttpRequestMessage (new HttpMethod (request.getMethodName ()), request.url);
					if (request.body != null)
						message.Content = new ByteArrayContent (Encoding.UTF8.GetBytes (request.body));
					foreach (var h in request.headers)
						if (!message.Headers.TryAddWithoutValidation (h.Key, h.Value))
							message.Content?.Headers.TryAddWithoutValidation (h.Key, h.Value);
					service.Sent (request);
					using var response = Client.Send (message, Interruption);
					var bytes = response.Content.ReadAsByteArrayAsync (Interruption).GetAwaiter ().GetResult ();
					status = (int) response.StatusCode;
					reason = response.ReasonPhrase;
					contentType = response.Content.Headers.ContentType?.ToString ();
					length = bytes.Length;
					return Encoding.UTF8.GetString (bytes);
				} catch (Exception e) {
					error = e.GetBaseException ().Message;
					return null;
				}
			}

			public override void onPostExecute (object result)
			{
				service.Done (this);
				if (error != null)
					JavaWorld.Call (callback, "exception", "(Ljava/lang/String;)V", error);
				else
					JavaWorld.Call (callback, "completed", "(ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", status, (string) result, length, contentType, reason);
			}

			public override void onCancelled () => service.Done (this);
		}
	}
}
