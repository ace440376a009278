/*
 * Wraps a Java Scheduler reference for which no other managed type is bound, giving C# concrete
 * OnDispose and OnRun that forward straight to the Java methods. Each forwarder resolves its
 * method ID once against Scheduler's class handle and then makes a plain virtual void call.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='Scheduler']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/Scheduler", DoNotGenerateAcw=true)]
	internal class SchedulerInvoker : Com.Galvalia.Android.Rtc.Internal.Client.Scheduler {

		/// <summary>
		/// Both IDs start at zero and are filled on the first call of the matching method.
		/// </summary>
		static IntPtr id_onDispose;
		static IntPtr id_onRun;
		public SchedulerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		  {}

		/// <summary>
		/// Returns SchedulerInvoker, which the Scheduler base compares with the runtime type.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (SchedulerInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='Scheduler']/method[@name='onDispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDispose", "()V", "GetOnDisposeHandler")]
		protected override void OnDispose ()
		{
			// The ID is looked up on Scheduler's class rather than this type's, because the Java
			// methods are declared there.
			if (id_onDispose == IntPtr.Zero)
				id_onDispose = JNIEnv.GetMethodID (Com.Galvalia.Android.Rtc.Internal.Client.Scheduler.class_ref, "onDispose", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDispose);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='Scheduler']/method[@name='onRun' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onRun", "()V", "GetOnRunHandler")]
		protected override void OnRun ()
		{
			// Same lazy lookup as OnDispose; the call is always virtual, so the Java object's own
			// onRun runs.
			if (id_onRun == IntPtr.Zero)
				id_onRun = JNIEnv.GetMethodID (Com.Galvalia.Android.Rtc.Internal.Client.Scheduler.class_ref, "onRun", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRun);
		}

	}
}
