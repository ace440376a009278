/*
 * Wraps the Java class HouseKeeper, a subclass of UserAgentMethodInvocationScheduler, so managed
 * code can create one and run its onRun step. Construction passes a DefaultDispatcher and a user
 * agent to the two-argument Java constructor. OnRun forwards a user agent to the Java onRun
 * method. Java calls into a managed override of onRun arrive through
 * n_OnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_, whose delegate is built once
 * by the handler named in the RegisterAttribute. The class reference and the method IDs are looked
 * up on first use and cached in static fields that all instances share.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='HouseKeeper']"
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/HouseKeeper", DoNotGenerateAcw=true)]
	public class HouseKeeper : global::Com.Galvalia.Android.Rtc.Internal.Client.UserAgentMethodInvocationScheduler {
		/// <summary>
		/// Filled on the first class_ref access and reused after that. It is separate from the base
		/// class's cache because it refers to HouseKeeper's own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/HouseKeeper", ref java_class_handle);
			}
		}

		/// <summary>
		/// These override the base class values, so the dispatch check in OnRun compares against
		/// HouseKeeper and not against the scheduler base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HouseKeeper); }
		}

		/// <summary>
		/// Wraps an existing Java HouseKeeper; transfer decides whether this wrapper owns the JNI
		/// reference it is given.
		/// </summary>
		protected HouseKeeper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the two-argument Java constructor; it stays zero until the first
		/// direct HouseKeeper is built.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='HouseKeeper']/constructor[@name='HouseKeeper' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.service.dispatcher.DefaultDispatcher'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.jni.UserAgent']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V", "")]
		public unsafe HouseKeeper (global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance, the constructor returns without
			// creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: a DefaultDispatcher, then a UserAgent, with a
			// void return. The managed IUserAgent parameter fills the UserAgent slot.
			const string __id = "(Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V";
			try {
				// The arguments live in stack memory only for the duration of this constructor.
				// Slot 0 holds p0 and slot 1 holds p1, in the same order as in __id.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass is created through its own Java type, with the same signature
				// and arguments, so Java can reach its overrides; the cached constructor ID is not
				// used on this path.
				if (GetType () != typeof (HouseKeeper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_DefaultDispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_, __args);
			} finally {
			}
		}

		static Delegate cb_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
		/// <summary>
		/// Java calls this when it invokes onRun. It resolves this instance and the user agent from
		/// their handles without taking ownership, then calls the managed OnRun, which may be a
		/// subclass override.
		/// </summary>
		static void n_OnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.HouseKeeper __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.HouseKeeper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRun (p0);
		}

		/// <summary>
		/// Creates the JNI-callable delegate on the first call and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetOnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Handler ()
		{
			if (cb_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ == null)
				cb_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_);
			return cb_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
		}

		static IntPtr id_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='HouseKeeper']/method[@name='onRun' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.UserAgent']]"
		[global::Android.Runtime.RegisterAttribute ("onRun", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V", "GetOnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Handler")]
		protected override unsafe void OnRun (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0)
		{
			// The onRun method ID is resolved against HouseKeeper's class once and shared by all
			// instances.
			if (id_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ == IntPtr.Zero)
				id_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ = JNIEnv.GetMethodID (class_ref, "onRun", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// An exact HouseKeeper calls onRun virtually. A subclass calls HouseKeeper's Java
				// onRun nonvirtually, so a managed override that calls base does not come back
				// into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRun", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V"), __args);
			} finally {
			}
		}

	}
}
