/*
 * Wraps the Java NativeServiceProviderImpl class for managed code over JNI. Instances come from
 * the static CreateInstance factory, which passes a long to Java and wraps the returned object.
 * Dispose forwards to the Java dispose method, and its Register attribute lets Java reach a
 * managed override through the cached delegate and the n_Dispose callback. The Java class
 * reference is looked up once and cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='NativeServiceProviderImpl']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl", DoNotGenerateAcw=true)]
	public class NativeServiceProviderImpl : global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeProxy {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeServiceProviderImpl); }
		}

		protected NativeServiceProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_createInstance_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='NativeServiceProviderImpl']/method[@name='createInstance' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("createInstance", "(J)Lcom/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl CreateInstance (long p0)
		{
			// The static method ID is resolved on first use and reused by later calls.
			if (id_createInstance_J == IntPtr.Zero)
				id_createInstance_J = JNIEnv.GetStaticMethodID (class_ref, "createInstance", "(J)Lcom/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// caller does not delete it; GetObject gives back an existing managed peer for the
				// same Java object when there is one.
				global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl> (JNIEnv.CallStaticObjectMethod (class_ref, id_createInstance_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Called from Java through the delegate from GetDisposeHandler; maps the receiver to its
		/// managed peer and runs the virtual Dispose so an override is honored.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='NativeServiceProviderImpl']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// A managed subclass calls the Java dispose of NativeServiceProviderImpl
			// non-virtually, so a base call from an override reaches Java instead of looping back
			// into the override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

	}
}
