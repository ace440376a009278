// Stands in for the SDK's HTTP service: HttpService, HttpRequest, DefaultHttpService (+AsyncHttpRequest) making real HTTP requests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Android.Runtime;

namespace GalvaliaSdk.Services {
	[JavaClass ("com/galvalia/android/rtc/internal/service/http/HttpService")]
	public interface HttpService {
		HttpRequest createHttpRequest (string url, int method, string body, IDictionary headers);
		void sendRequest (HttpRequest request, object callback);
		void setObserver (object observer);
		void cancelAllRequests ();
	}

	/// <summary>An HTTP request; method 0 GET, 1 POST, 2 PUT, 3 DELETE.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/HttpRequest")]
	public class HttpRequest {
		internal readonly string url, method, body;
		internal readonly IDictionary headers;

		public HttpRequest (string url, int method, string body, IDictionary headers)
		{
			this.url = url;
			this.method = new [] { "GET", "POST", "PUT", "DELETE" } [method];
			this.body = body;
			this.headers = headers ?? new Hashtable ();
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService")]
	public class DefaultHttpService : HttpService {
		static readonly HttpClient client = new HttpClient (new SocketsHttpHandler { UseProxy = false });
		readonly List<AsyncHttpRequest> pending = new List<AsyncHttpRequest> ();
		object observer;

		public DefaultHttpService () {}

		public virtual HttpRequest createHttpRequest (string url, int method, string body, IDictionary headers)
			=> new HttpRequest (url, method, body, headers);

		public virtual void sendRequest (HttpRequest request, object callback)
		{
			var task = new AsyncHttpRequest (this, this, request, callback);
			lock (pending)
				pending.Add (task);
			task.execute (new object [0]);
		}

		public virtual void setObserver (object observer) => this.observer = observer;

		public virtual void cancelAllRequests ()
		{
			lock (pending) {
				foreach (var task in pending)
					task.cancel (true);
				pending.Clear ();
			}
		}

		/// <summary>Sends one request in the background, then reports completed (status, body, its length in bytes, Content-Type, reason) or exception (message).</summary>
		[JavaClass ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService$AsyncHttpRequest")]
		public class AsyncHttpRequest : Android.Runtime.JavaSide.AsyncTask {
			readonly DefaultHttpService service;
			readonly HttpRequest request;
			readonly object callback;
			int status, length;
			string contentType, reason, error;

			public AsyncHttpRequest (DefaultHttpService outer, DefaultHttpService service, HttpRequest request, object callback)
			{
				this.service = service;
				this.request = request;
				this.callback = callback;
			}

			public override object doInBackground (object [] @params)
			{
				try {
					using var message = new HttpRequestMessage (new HttpMethod (request.method), request.url);
					if (request.body != null)
						message.Content = new ByteArrayContent (Encoding.UTF8.GetBytes (request.body));
					foreach (DictionaryEntry h in request.headers)
						if (!message.Headers.TryAddWithoutValidation ((string) h.Key, (string) h.Value))
							message.Content?.Headers.TryAddWithoutValidation ((string) h.Key, (string) h.Value);
					if (service.observer != null)
						JavaWorld.Call (service.observer, "onHttpRequestSent", "(Ljava/lang/String;Ljava/lang/String;[B)V", request.method, request.url, Encoding.UTF8.GetBytes (request.body ?? ""));
					using var response = client.Send (message, Interruption);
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
				lock (service.pending)
					service.pending.Remove (this);
				if (error != null)
					JavaWorld.Call (callback, "exception", "(Ljava/lang/String;)V", error);
				else
					JavaWorld.Call (callback, "completed", "(ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", status, (string) result, length, contentType, reason);
			}
		}
	}
}
