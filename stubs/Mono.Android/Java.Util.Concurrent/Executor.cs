// Stand-in for java.util.concurrent.Executor and ExecutorService: the bindings (IExecutor, IExecutorService) and their Java side.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject {
		[Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler:Java.Util.Concurrent.IExecutorInvoker, Mono.Android")]
		void Execute (Java.Lang.IRunnable command);
	}

	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public interface IExecutorService : IExecutor {
		[Register ("shutdown", "()V", "GetShutdownHandler:Java.Util.Concurrent.IExecutorServiceInvoker, Mono.Android")]
		void Shutdown ();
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

		IntPtr id_shutdown;
		public void Shutdown ()
		{
			if (id_shutdown == IntPtr.Zero)
				id_shutdown = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "shutdown", "()V");
			JNIEnv.CallVoidMethod (Handle, id_shutdown);
		}

		static Delegate cb_shutdown;
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<IExecutorService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Shutdown ();
		}
	}
}

namespace Android.Runtime.JavaSide {
	[JavaClass ("java/util/concurrent/Executor")]
	public interface Executor {
		void execute (object command);
	}

	[JavaClass ("java/util/concurrent/ExecutorService")]
	public interface ExecutorService : Executor {
		void shutdown ();
	}

	/// <summary>Java side of ScheduledThreadPoolExecutor (int corePoolSize): that many .NET threads run the queued tasks, in order with one.</summary>
	[JavaClass ("java/util/concurrent/ScheduledThreadPoolExecutor")]
	public class ScheduledThreadPoolExecutor : ExecutorService {
		readonly BlockingCollection<object> queue = new BlockingCollection<object> ();

		public ScheduledThreadPoolExecutor (int corePoolSize)
		{
			for (int i = 0; i < Math.Max (1, corePoolSize); i++)
				new System.Threading.Thread (Work) { IsBackground = true, Name = "pool-thread-" + i }.Start ();
		}

		void Work ()
		{
			foreach (var task in queue.GetConsumingEnumerable ()) {
				try {
					JavaWorld.Call (task, "run", "()V");
				} catch (Exception e) {
					Console.Error.WriteLine ("Uncaught exception in executor task: " + e);
				}
			}
		}

		public void execute (object command)
		{
			if (command == null)
				throw new NullReferenceException ("execute (null)");
			if (queue.IsAddingCompleted)
				throw new InvalidOperationException ("RejectedExecutionException: executor is shut down");
			queue.Add (command);
		}

		public void shutdown () => queue.CompleteAdding ();
	}
}
