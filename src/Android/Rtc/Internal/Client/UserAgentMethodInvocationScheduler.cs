/*
 * Lets .NET code create, call and subclass a Java scheduler class. Calls from Java arrive at the
 * static n_ methods, which look up the managed peer from the JNI handle and invoke its virtual
 * methods. Calls from managed code go the other way, through cached JNI method IDs on the Java
 * object held in Handle. Constructors create the Java object and bind its handle, using the
 * managed subclass's own Java type when there is one. The invoker class wraps Java instances whose
 * concrete type has no managed subclass, and it supplies the abstract one-argument OnRun by
 * calling Java.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='UserAgentMethodInvocationScheduler']"
	[global::Android.Runtime.Register("com/galvalia/android/rtc/internal/client/UserAgentMethodInvocationScheduler", DoNotGenerateAcw=true)]
	public abstract class UserAgentMethodInvocationScheduler : global::Com.Galvalia.Android.Rtc.Internal.Client.Scheduler {
		/// <summary>
		/// Holds the class reference that FindClass fills in on first access, so later lookups
		/// reuse it. The new modifier hides the base class's field, so this type resolves its own
		/// Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/UserAgentMethodInvocationScheduler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
		/// begin. OnDispose and OnRun compare GetType() with ThresholdType to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserAgentMethodInvocationScheduler); }
		}

		/// <summary>
		/// Wraps an existing Java object, and the transfer value tells the peer whether it takes
		/// ownership of javaReference.
		/// </summary>
		protected UserAgentMethodInvocationScheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once and reused. The handler name in OnDispose's Register attribute points Java's
		/// onDispose at this delegate, which forwards to n_OnDispose.
		/// </summary>
		static Delegate cb_onDispose;
#pragma warning disable 0169
		static Delegate GetOnDisposeHandler ()
		{
			if (cb_onDispose == null)
				cb_onDispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDispose);
			return cb_onDispose;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the JNI references belong to the
		/// caller for the duration of the call. The call to OnDispose is virtual, so a managed
		/// override runs if one exists.
		/// </summary>
		static void n_OnDispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.UserAgentMethodInvocationScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.UserAgentMethodInvocationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are resolved against class_ref on first use and then cached for every later
		/// call.
		/// </summary>
		static IntPtr id_onDispose;
		static IntPtr id_onRun;
		static Delegate cb_onRun;
#pragma warning disable 0169
		static Delegate GetOnRunHandler ()
		{
			if (cb_onRun == null)
				cb_onRun = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRun);
			return cb_onRun;
		}

		static void n_OnRun (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.UserAgentMethodInvocationScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.UserAgentMethodInvocationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRun ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Backs the Java entry point for onRun(UserAgent), which the Register attribute on the
		/// abstract OnRun below names.
		/// </summary>
		static Delegate cb_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
#pragma warning disable 0169
		static Delegate GetOnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Handler ()
		{
			if (cb_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ == null)
				cb_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_);
			return cb_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
		}

		/// <summary>
		/// Converts both the receiver and the UserAgent argument into managed objects before
		/// dispatching. The abstract OnRun is then implemented either by a managed subclass or by
		/// the invoker.
		/// </summary>
		static void n_OnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.UserAgentMethodInvocationScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.UserAgentMethodInvocationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRun (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses must implement this. The Register attribute ties Java's onRun(UserAgent) to
		/// the handler above, so Java calls reach the managed override.
		/// </summary>
		[Register ("onRun", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V", "GetOnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Handler")]
		protected abstract void OnRun (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0);

		/// <summary>
		/// These constructor IDs are only used when exactly this class is constructed, not a
		/// managed subclass.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='UserAgentMethodInvocationScheduler']/constructor[@name='UserAgentMethodInvocationScheduler' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.service.dispatcher.Dispatcher'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.jni.UserAgent']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V", "")]
		public unsafe UserAgentMethodInvocationScheduler (global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java object exists and this peer only wraps it, so
			// no new object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V";
			// The argument array lives on the stack for this call only, and each JValue carries
			// the Java handle of p0 or p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the Java object is created from the Java type registered for
			// GetType(), so Java-side overrides call back into managed code. The cached ID below
			// fits only this exact class.
			if (GetType () != typeof (UserAgentMethodInvocationScheduler)) {
				// Allocation and the constructor call are separate steps, so Handle is bound
				// before the Java constructor runs and any callback made during construction can
				// find this peer. TransferLocalRef hands the returned local reference to the peer.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ == IntPtr.Zero)
				id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='UserAgentMethodInvocationScheduler']/constructor[@name='UserAgentMethodInvocationScheduler' and count(parameter)=3 and parameter[1][@type='com.galvalia.android.rtc.internal.service.dispatcher.Dispatcher'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.jni.UserAgent'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Ljava/lang/String;)V", "")]
		public unsafe UserAgentMethodInvocationScheduler (global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned here. The finally block deletes it
			// whether construction succeeds or throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				const string __id = "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Ljava/lang/String;)V";
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () != typeof (UserAgentMethodInvocationScheduler)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='UserAgentMethodInvocationScheduler']/method[@name='onDispose' and count(parameter)=0]"
		[Register ("onDispose", "()V", "GetOnDisposeHandler")]
		protected override void OnDispose ()
		{
			// The ID is cached for the virtual path only. The nonvirtual path looks it up on
			// ThresholdClass each time.
			if (id_onDispose == IntPtr.Zero)
				id_onDispose = JNIEnv.GetMethodID (class_ref, "onDispose", "()V");
			// When the object's type equals ThresholdType, a normal virtual call lets any Java
			// override run. Otherwise a managed subclass is calling base, and the nonvirtual call
			// runs this class's Java implementation directly. A virtual call there would reach the
			// Java override, which calls back into the managed override and loops.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDispose);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDispose", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='UserAgentMethodInvocationScheduler']/method[@name='onRun' and count(parameter)=0]"
		[Register ("onRun", "()V", "GetOnRunHandler")]
		protected override void OnRun ()
		{
			if (id_onRun == IntPtr.Zero)
				id_onRun = JNIEnv.GetMethodID (class_ref, "onRun", "()V");
			// Makes the same virtual-or-nonvirtual choice as OnDispose, for the same reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onRun);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRun", "()V"));
		}

	}

	/// <summary>
	/// Used when Java hands back an instance whose concrete type has no managed counterpart. The
	/// abstract class cannot be instantiated, so this subclass wraps the handle and forwards the
	/// abstract member to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/UserAgentMethodInvocationScheduler", DoNotGenerateAcw=true)]
	internal class UserAgentMethodInvocationSchedulerInvoker : UserAgentMethodInvocationScheduler {

		static IntPtr id_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_;

		public UserAgentMethodInvocationSchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType. Inherited
		/// OnDispose and OnRun therefore take the virtual path and reach the concrete Java
		/// implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UserAgentMethodInvocationSchedulerInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='UserAgentMethodInvocationScheduler']/method[@name='onRun' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.UserAgent']]"
		[Register ("onRun", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V", "GetOnRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Handler")]
		protected override unsafe void OnRun (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0)
		{
			// The ID is resolved on the base Java class. CallVoidMethod below dispatches
			// virtually, so the onRun(UserAgent) of the actual Java subclass runs.
			if (id_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ == IntPtr.Zero)
				id_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_ = JNIEnv.GetMethodID (class_ref, "onRun", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRun_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_, __args);
		}

	}

}
