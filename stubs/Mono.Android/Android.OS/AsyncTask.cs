// Stand-in for android.os.AsyncTask: the binding (Android.OS.AsyncTask) and its Java side (execute runs doInBackground, then onPostExecute, on a worker).
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/AsyncTask", DoNotGenerateAcw=true)]
	public abstract class AsyncTask : Java.Lang.Object {
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("android/os/AsyncTask");
		protected override Type ThresholdType => typeof (AsyncTask);

		[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params);

		static Delegate cb_doInBackground;
		static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
		{
			if (cb_doInBackground == null)
				cb_doInBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground);
			return cb_doInBackground;
		}

		static IntPtr n_DoInBackground (IntPtr jnienv, IntPtr native__this, IntPtr native_params)
		{
			var __this = GetObject<AsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p = (Java.Lang.Object []) JNIEnv.GetArray (native_params, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			return JNIEnv.ToLocalJniHandle (__this.DoInBackground (p));
		}
	}
}

namespace Android.Runtime.JavaSide {
	/// <summary>Java side of android.os.AsyncTask. There is no main looper here, so onPostExecute runs on the worker right after doInBackground.</summary>
	[JavaClass ("android/os/AsyncTask")]
	public class AsyncTask {
		volatile bool cancelled;
		Task task;
		readonly System.Threading.CancellationTokenSource interrupt = new System.Threading.CancellationTokenSource ();

		/// <summary>Stands in for the worker thread's interrupt flag: cancelled by cancel (true).</summary>
		protected System.Threading.CancellationToken Interruption => interrupt.Token;

		public virtual object doInBackground (object [] @params) => null;
		public virtual void onPostExecute (object result) {}
		public virtual void onCancelled () {}

		public AsyncTask execute (object [] @params)
		{
			if (task != null)
				throw new InvalidOperationException ("Cannot execute task: the task is already running.");
			task = Task.Run (() => {
				object result = null;
				if (!cancelled)
					result = JavaWorld.Call (this, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", new object [] { @params ?? new object [0] });
				if (cancelled)
					JavaWorld.Call (this, "onCancelled", "()V");
				else
					JavaWorld.Call (this, "onPostExecute", "(Ljava/lang/Object;)V", new object [] { result });
			});
			return this;
		}

		public bool cancel (bool mayInterruptIfRunning)
		{
			if (cancelled || (task != null && task.IsCompleted))
				return false;
			cancelled = true;
			if (mayInterruptIfRunning)
				interrupt.Cancel ();
			return true;
		}

		public bool isCancelled () => cancelled;
	}
}
