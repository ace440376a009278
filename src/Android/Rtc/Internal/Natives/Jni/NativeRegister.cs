/*
 * Lets managed code call the four void methods of a Java NativeRegister object over JNI, and lets
 * Java call back into managed overrides of those methods. Each Java method has two paths. One is a
 * public virtual method that looks up and caches a JNI method ID, packs the arguments and calls
 * into Java. The other is a static n_ callback, reached through a delegate that its Get...Handler
 * method builds once and that the Register attribute names; it finds the managed peer and calls
 * that virtual method. All lookups share the class reference cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='NativeRegister']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/NativeRegister", DoNotGenerateAcw=true)]
	public class NativeRegister : global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeProxy, global::Com.Galvalia.Android.Rtc.IClientRegistration {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; every method-ID lookup
		/// here goes through class_ref, which fills this field on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/NativeRegister", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the call paths below which Java class and managed
		/// type this wrapper binds; a runtime type that differs from ThresholdType marks a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeRegister); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; the handle and its ownership pass
		/// straight to the base.
		/// </summary>
		protected NativeRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='NativeRegister']/constructor[@name='NativeRegister' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe NativeRegister (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created this object and is attaching
			// its managed peer; no second Java object is constructed then.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java object is built from the subclass type so its own
			// Java class is instantiated; the cached NativeRegister constructor ID would create a
			// plain NativeRegister instead.
			if (GetType () != typeof (NativeRegister)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// The constructor ID is looked up once and reused; TransferLocalRef hands the new
			// local reference over to this object.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		static Delegate cb_register_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate Java uses to reach n_Register_Ljava_lang_String_J; the
		/// Register attribute on Register names this method.
		/// </summary>
		static Delegate GetRegister_Ljava_lang_String_JHandler ()
		{
			if (cb_register_Ljava_lang_String_J == null)
				cb_register_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Register_Ljava_lang_String_J);
			return cb_register_Ljava_lang_String_J;
		}

		/// <summary>
		/// Entry from Java: maps the receiver to its managed peer and copies the Java string
		/// without taking ownership of either reference, then runs the virtual Register so a
		/// managed override sees the call.
		/// </summary>
		static void n_Register_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeRegister __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Register (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_register_Ljava_lang_String_J;
		[Register ("register", "(Ljava/lang/String;J)V", "GetRegister_Ljava_lang_String_JHandler")]
		public virtual unsafe void Register (string p0, long p1)
		{
			if (id_register_Ljava_lang_String_J == IntPtr.Zero)
				id_register_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;J)V");
			// The managed string becomes a new Java local reference; the finally block deletes it
			// even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// An exact NativeRegister calls the Java method virtually. A managed subclass
				// calls the NativeRegister implementation non-virtually, so a base call from an
				// override runs the Java code instead of coming back through the n_ callback into
				// the same override. That path looks up its method ID on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_register_Ljava_lang_String_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "register", "(Ljava/lang/String;J)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_registerFailed;
#pragma warning disable 0169
		static Delegate GetRegisterFailedHandler ()
		{
			if (cb_registerFailed == null)
				cb_registerFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterFailed);
			return cb_registerFailed;
		}

		static void n_RegisterFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeRegister __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFailed ();
		}
#pragma warning restore 0169

		static IntPtr id_registerFailed;
		[Register ("registerFailed", "()V", "GetRegisterFailedHandler")]
		public virtual void RegisterFailed ()
		{
			if (id_registerFailed == IntPtr.Zero)
				id_registerFailed = JNIEnv.GetMethodID (class_ref, "registerFailed", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerFailed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerFailed", "()V"));
		}

		static Delegate cb_registerInstance_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterInstance_JLjava_lang_String_Handler ()
		{
			if (cb_registerInstance_JLjava_lang_String_ == null)
				cb_registerInstance_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_RegisterInstance_JLjava_lang_String_);
			return cb_registerInstance_JLjava_lang_String_;
		}

		/// <summary>
		/// The long comes first and the string second, matching the (JLjava/lang/String;)V
		/// signature, the reverse of register.
		/// </summary>
		static void n_RegisterInstance_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeRegister __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterInstance (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_registerInstance_JLjava_lang_String_;
		[Register ("registerInstance", "(JLjava/lang/String;)V", "GetRegisterInstance_JLjava_lang_String_Handler")]
		public virtual unsafe void RegisterInstance (long p0, string p1)
		{
			if (id_registerInstance_JLjava_lang_String_ == IntPtr.Zero)
				id_registerInstance_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerInstance", "(JLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerInstance_JLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerInstance", "(JLjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_registerInstanceFailed;
#pragma warning disable 0169
		static Delegate GetRegisterInstanceFailedHandler ()
		{
			if (cb_registerInstanceFailed == null)
				cb_registerInstanceFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterInstanceFailed);
			return cb_registerInstanceFailed;
		}

		static void n_RegisterInstanceFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeRegister __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterInstanceFailed ();
		}
#pragma warning restore 0169

		static IntPtr id_registerInstanceFailed;
		[Register ("registerInstanceFailed", "()V", "GetRegisterInstanceFailedHandler")]
		public virtual void RegisterInstanceFailed ()
		{
			if (id_registerInstanceFailed == IntPtr.Zero)
				id_registerInstanceFailed = JNIEnv.GetMethodID (class_ref, "registerInstanceFailed", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerInstanceFailed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerInstanceFailed", "()V"));
		}

	}
}
