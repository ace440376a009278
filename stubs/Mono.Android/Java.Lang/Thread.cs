// Stand-in for java.lang.Thread and java.lang.Runnable: the bindings (Java.Lang.Thread, IRunnable) and their Java side.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw=true)]
	internal class IRunnableInvoker : Object, IRunnable {
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr id_run;
		public void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}

		static Delegate cb_run;
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw=true)]
	public class Thread : Object, IRunnable {
		protected Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Thread");
		protected override Type ThresholdType => typeof (Thread);

		static IntPtr id_run, id_start, id_interrupt, id_join, id_isAlive;

		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		public virtual void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (ThresholdClass, "run", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_run);
		}

		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (ThresholdClass, "start", "()V");
			JNIEnv.CallVoidMethod (Handle, id_start);
		}

		public void Interrupt ()
		{
			if (id_interrupt == IntPtr.Zero)
				id_interrupt = JNIEnv.GetMethodID (ThresholdClass, "interrupt", "()V");
			JNIEnv.CallVoidMethod (Handle, id_interrupt);
		}

		public void Join ()
		{
			if (id_join == IntPtr.Zero)
				id_join = JNIEnv.GetMethodID (ThresholdClass, "join", "()V");
			JNIEnv.CallVoidMethod (Handle, id_join);
		}

		public bool IsAlive {
			get {
				if (id_isAlive == IntPtr.Zero)
					id_isAlive = JNIEnv.GetMethodID (ThresholdClass, "isAlive", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAlive);
			}
		}
	}
}

namespace Android.Runtime.JavaSide {
	[JavaClass ("java/lang/Runnable")]
	public interface Runnable {
		void run ();
	}

	/// <summary>Java side of java.lang.Thread: start runs run () (or the target's) on a .NET thread.</summary>
	[JavaClass ("java/lang/Thread")]
	public class Thread : Runnable {
		readonly object target;
		System.Threading.Thread thread;

		public Thread () {}
		public Thread (object target) { this.target = target; }

		public virtual void run ()
		{
			if (target != null)
				JavaWorld.Call (target, "run", "()V");
		}

		public void start ()
		{
			// Unlike java.lang.Thread, which is not a daemon unless set so and throws
			// IllegalThreadStateException when started twice, this stub starts a new background
			// .NET thread on every call.
			thread = new System.Threading.Thread (() => JavaWorld.Call (this, "run", "()V")) { IsBackground = true };
			thread.Start ();
		}

		public void interrupt () => thread?.Interrupt ();
		public bool isAlive () => thread != null && thread.IsAlive;
		public void join () => thread?.Join ();
	}
}
