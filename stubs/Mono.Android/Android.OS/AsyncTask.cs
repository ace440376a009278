// Stand-in for android.os.AsyncTask: the binding (Android.OS.AsyncTask) and its Java side (execute runs doInBackground, then onPostExecute, on a worker).
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/AsyncTask", DoNotGenerateAcw=true)]
	public abstract class AsyncTask : Java.Lang.Object {
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("android/os/AsyncTask");
		protected override Type ThresholdType => typeof (AsyncTask);

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params);
	}
}

namespace Android.Runtime.JavaSide {
	/// <summary>There is no main looper here, so onPostExecute runs on the worker; a cancelled task skips it.</summary>
	[JavaClass ("android/os/AsyncTask")]
	public class AsyncTask {
		volatile bool cancelled;
		readonly CancellationTokenSource interrupt = new CancellationTokenSource ();

		/// <summary>Stands in for the worker thread's interrupt flag.</summary>
		protected CancellationToken Interruption => interrupt.Token;

		public virtual object doInBackground (object [] @params) => null;
		public virtual void onPostExecute (object result) {}

		public AsyncTask execute (object [] @params)
		{
			Task.Run (() => {
				var result = JavaWorld.Call (this, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", new object [] { @params });
				if (!cancelled)
					JavaWorld.Call (this, "onPostExecute", "(Ljava/lang/Object;)V", new object [] { result });
			});
			return this;
		}

		public bool cancel (bool mayInterruptIfRunning)
		{
			cancelled = true;
			if (mayInterruptIfRunning)
				interrupt.Cancel ();
			return true;
		}
	}
}
