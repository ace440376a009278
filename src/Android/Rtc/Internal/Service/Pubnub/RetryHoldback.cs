/*
 * Wraps a Java retry-holdback class that is built around an `ISleepable` and exposes
 * `holdback(int)`, `getCurrentHoldBack(int)` and a static int array `HOLDBACK_STEPS`. Managed
 * calls look up and cache the JNI method or field ID on first use, then invoke the Java member.
 * Java calls reach managed subclass overrides through the `n_` callbacks. A subclass goes through
 * a nonvirtual call so that managed overrides do not loop back into themselves.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Internal.Client;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/RetryHoldback", DoNotGenerateAcw=true)]
	public class RetryHoldback : global::Java.Lang.Object
	{
		/// <summary>
		/// Resolved on the first read of `HoldbackSteps` and reused afterwards.
		/// </summary>
		static IntPtr HOLDBACK_STEPS_jfieldId;

		[Register ("HOLDBACK_STEPS")]
		public static IList<int> HoldbackSteps {
			get {
				if (HOLDBACK_STEPS_jfieldId == IntPtr.Zero)
					HOLDBACK_STEPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOLDBACK_STEPS", "[I");
				// Each read fetches the current Java array and wraps it in a new list that owns
				// the returned local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HOLDBACK_STEPS_jfieldId);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/RetryHoldback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RetryHoldback); }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` states who owns the reference.
		/// </summary>
		protected RetryHoldback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_;
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", "")]
		public unsafe RetryHoldback (global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second instance is
			// created.
			if (((IJavaObject) this).Handle != IntPtr.Zero)
				return;

			// Built before the branch because both construction paths pass the sleepable to the
			// Java constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Subclasses create the Java type registered for their own managed type, which lets
			// Java-side overrides route into managed code.
			if (GetType () != typeof (RetryHoldback)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((IJavaObject) this).Handle, "(Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", __args);
				return;
			}

			if (id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_ == IntPtr.Zero)
				id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/client/Sleepable;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((IJavaObject) this).Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_, __args);
		}

		private static Delegate cb_getCurrentHoldBack_I;
#pragma warning disable 169
		private static Delegate GetGetCurrentHoldBack_IHandler ()
		{
			if (cb_getCurrentHoldBack_I == null)
				cb_getCurrentHoldBack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetCurrentHoldBack_I);
			return cb_getCurrentHoldBack_I;
		}

		/// <summary>
		/// Java-to-managed path for `getCurrentHoldBack`: wraps the receiver and returns the result
		/// of the managed virtual method unchanged.
		/// </summary>
		private static int n_GetCurrentHoldBack_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			RetryHoldback __this = global::Java.Lang.Object.GetObject<RetryHoldback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCurrentHoldBack (p0);
		}
#pragma warning restore 169

		static IntPtr id_getCurrentHoldBack_I;
		[Register ("getCurrentHoldBack", "(I)I", "GetGetCurrentHoldBack_IHandler")]
		public virtual unsafe int GetCurrentHoldBack (int p0)
		{
			if (id_getCurrentHoldBack_I == IntPtr.Zero)
				id_getCurrentHoldBack_I = JNIEnv.GetMethodID (class_ref, "getCurrentHoldBack", "(I)I");

			// A subclass takes the nonvirtual path, with the method ID looked up on each call, so
			// a managed override that calls the base method reaches Java instead of itself.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (((IJavaObject) this).Handle, id_getCurrentHoldBack_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod (((IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentHoldBack", "(I)I"), new JValue (p0));
		}

		private static Delegate cb_holdback_I;
#pragma warning disable 169
		private static Delegate GetHoldback_IHandler ()
		{
			if (cb_holdback_I == null)
				cb_holdback_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Holdback_I);
			return cb_holdback_I;
		}

		/// <summary>
		/// Java-to-managed path for `holdback`, forwarding the int argument to the managed virtual
		/// method.
		/// </summary>
		private static void n_Holdback_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			RetryHoldback __this = global::Java.Lang.Object.GetObject<RetryHoldback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Holdback (p0);
		}
#pragma warning restore 169

		static IntPtr id_holdback_I;
		[Register ("holdback", "(I)V", "GetHoldback_IHandler")]
		public virtual unsafe void Holdback (int p0)
		{
			if (id_holdback_I == IntPtr.Zero)
				id_holdback_I = JNIEnv.GetMethodID (class_ref, "holdback", "(I)V");

			// Same dispatch rule as `GetCurrentHoldBack`: a virtual call for the exact type and a
			// nonvirtual call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((IJavaObject) this).Handle, id_holdback_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (((IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "holdback", "(I)V"), new JValue (p0));
		}
	}
}
