/*
 * Exposes a Java factory class to managed code so that either side can call `createSubscriber` and
 * get a `PubNubSubscriber` back. Managed calls on `CreateSubscriber` convert the arguments to JNI
 * values and invoke the Java method. When Java calls `createSubscriber` on an object backed by a
 * managed subclass, `n_CreateSubscriber_...` unpacks the JNI arguments and routes them into the
 * managed virtual method. The class handle and the method ID are looked up once and then cached in
 * static fields that every instance shares.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Internal.Natives;
using Java.Util.Concurrent;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriberFactory", DoNotGenerateAcw=true)]
	public class PubNubSubscriberFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Starts as zero; `FindClass` fills it through the `ref` argument on first use, so later
		/// reads of `class_ref` reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriberFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` are compared with `GetType()` in `CreateSubscriber`
		/// to choose between virtual and nonvirtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubSubscriberFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object, with `transfer` saying whether this wrapper takes over
		/// the JNI reference it is given.
		/// </summary>
		protected PubNubSubscriberFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe PubNubSubscriberFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means the Java object already exists, so creating
			// another one is skipped.
			if (((IJavaObject) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the type registered for
			// that subclass rather than from this class, so Java-side overrides can call back into
			// managed code.
			if (GetType () != typeof (PubNubSubscriberFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((IJavaObject) this).Handle, "()V");
				return;
			}

			// The constructor ID is resolved only the first time this exact type is constructed;
			// later constructions reuse it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((IJavaObject) this).Handle, class_ref, id_ctor);
		}

		private static Delegate cb_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_;
#pragma warning disable 169
		/// <summary>
		/// Named in the `Register` attribute on `CreateSubscriber`; it builds the native-callable
		/// delegate once and returns the cached one afterwards.
		/// </summary>
		private static Delegate GetCreateSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ == null)
				cb_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CreateSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_);
			return cb_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_;
		}

		/// <summary>
		/// Java-to-managed entry point: each argument is wrapped without taking ownership of the
		/// caller's references, `p4` arrives as a plain int, and the virtual call reaches any
		/// managed override.
		/// </summary>
		private static IntPtr n_CreateSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			PubNubSubscriberFactory __this = global::Java.Lang.Object.GetObject<PubNubSubscriberFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p5 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor p6 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_p6, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSubscriber (p0, p1, p2, p3, p4, p5, p6));
			return __ret;
		}
#pragma warning restore 169

		static IntPtr id_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_;
		[Register ("createSubscriber", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;", "GetCreateSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_Handler")]
		public virtual unsafe PubNubSubscriber CreateSubscriber (string p0, string p1, System.Collections.Generic.IList<string> p2, string p3, int p4, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p5, global::Java.Util.Concurrent.IExecutor p6)
		{
			if (id_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "createSubscriber", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;");
			// The three strings and the list become new local references here, and the `finally`
			// block deletes each of them; `p5` and `p6` are passed as existing objects and are not
			// deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Seven slots, filled in the same order as the Java signature, with `p4` stored as
				// a primitive int.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);

				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber __ret;
				// The exact type makes an ordinary virtual call. A subclass makes a nonvirtual
				// call to the Java implementation, because a virtual call there would dispatch
				// back into the managed override and recurse; in that branch the method ID is
				// looked up on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber> (JNIEnv.CallObjectMethod  (Handle, id_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createSubscriber", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if the Java call throws, so the argument local references are always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
