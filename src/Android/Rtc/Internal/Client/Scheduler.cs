/*
 * Base class for managed types whose run and dispose steps are driven from Java. The Register
 * attributes map the Java names onRun and onDispose, both with signature ()V, to the
 * GetOnRunHandler and GetOnDisposeHandler factories. The static n_ methods then find the managed
 * Scheduler for the Java object and call the abstract OnRun or OnDispose that a subclass supplies.
 * Instances only wrap an existing Java object passed to the protected constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='Scheduler']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/Scheduler", DoNotGenerateAcw=true)]
	public abstract class Scheduler : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The ref overload stores the found class in java_class_handle, so later reads reuse it
		/// instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/Scheduler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Scheduler); }
		}

		/// <summary>
		/// Takes over an existing Java reference according to transfer; no constructor here creates
		/// a new Java object.
		/// </summary>
		protected Scheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_onDispose;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnDisposeHandler ()
		{
			if (cb_onDispose == null)
				cb_onDispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDispose);
			return cb_onDispose;
		}

		/// <summary>
		/// Looks up the managed peer for native__this without taking ownership of the reference,
		/// then dispatches to the subclass's OnDispose.
		/// </summary>
		static void n_OnDispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Scheduler __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Scheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDispose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='Scheduler']/method[@name='onDispose' and count(parameter)=0]"
		[Register ("onDispose", "()V", "GetOnDisposeHandler")]
		protected abstract void OnDispose ();

		static Delegate cb_onRun;
#pragma warning disable 0169
		static Delegate GetOnRunHandler ()
		{
			if (cb_onRun == null)
				cb_onRun = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRun);
			return cb_onRun;
		}

		/// <summary>
		/// Same lookup as n_OnDispose, dispatching to the subclass's OnRun.
		/// </summary>
		static void n_OnRun (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Scheduler __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Scheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRun ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='Scheduler']/method[@name='onRun' and count(parameter)=0]"
		[Register ("onRun", "()V", "GetOnRunHandler")]
		protected abstract void OnRun ();

	}
}
