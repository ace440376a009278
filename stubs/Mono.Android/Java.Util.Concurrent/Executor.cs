// Stand-in for java.util.concurrent.Executor and ExecutorService: the bindings (IExecutor, IExecutorService) that src passes on.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject {
		[Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler:Java.Util.Concurrent.IExecutorInvoker, Mono.Android")]
		void Execute (Java.Lang.IRunnable command);
	}

	/// <summary>
	/// The real Mono.Android IExecutorService binding declares ExecutorService's own methods, such
	/// as Shutdown, Submit and AwaitTermination. This stub declares none, so only Execute is
	/// available through it.
	/// </summary>
	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public interface IExecutorService : IExecutor {
	}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw=true)]
	internal class IExecutorInvoker : Java.Lang.Object, IExecutor {
		public IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		IntPtr id_execute;
		public unsafe void Execute (Java.Lang.IRunnable command)
		{
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "execute", "(Ljava/lang/Runnable;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (command);
			JNIEnv.CallVoidMethod (Handle, id_execute, args);
		}

		static Delegate cb_execute;
		static Delegate GetExecute_Ljava_lang_Runnable_Handler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute);
			return cb_execute;
		}

		static void n_Execute (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			GetObject<IExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)
				.Execute (GetObject<Java.Lang.IRunnable> (native_command, JniHandleOwnership.DoNotTransfer));
		}
	}

	[Register ("java/util/concurrent/ExecutorService", DoNotGenerateAcw=true)]
	internal class IExecutorServiceInvoker : IExecutorInvoker, IExecutorService {
		public IExecutorServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
