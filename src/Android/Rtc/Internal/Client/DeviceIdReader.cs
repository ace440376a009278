/*
 * Exposes the Java class com.galvalia.android.rtc.internal.client.DeviceIdReader to managed code
 * through JNI. The Java class reference and the method IDs are looked up on first use and kept in
 * static fields that all instances share. Construction creates a matching Java object. GetDeviceId
 * passes a Context to the Java getDeviceId method and turns the Java string it returns into a
 * managed string. When Java calls getDeviceId on an object whose managed subclass overrides it,
 * the call comes in through n_GetDeviceId_Landroid_content_Context_, whose delegate is named in
 * the RegisterAttribute.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DeviceIdReader']"
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/DeviceIdReader", DoNotGenerateAcw=true)]
	public class DeviceIdReader : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference; the class_ref getter fills it on first access and reuses
		/// it after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/DeviceIdReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// stand for this binding level. GetDeviceId compares against them to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceIdReader); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference it is given.
		/// </summary>
		protected DeviceIdReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DeviceIdReader']/constructor[@name='DeviceIdReader' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DeviceIdReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means a Java object is already bound to this
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass needs a Java object of its own Java type so that Java can reach
			// its overrides. This path resolves the constructor from the subclass type rather than
			// from the cached id_ctor.
			if (GetType () != typeof (DeviceIdReader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The no-argument constructor ID is looked up once and reused by later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getDeviceId_Landroid_content_Context_;
		/// <summary>
		/// Java calls this when it invokes getDeviceId on a bound object. It resolves the managed
		/// instance and the Context from their handles without taking ownership of them, runs the
		/// managed GetDeviceId (possibly an override), and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetDeviceId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.DeviceIdReader __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.DeviceIdReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDeviceId (p0));
			return __ret;
		}

		/// <summary>
		/// Builds the JNI-callable delegate on the first call and caches it, so later registrations
		/// reuse the same delegate.
		/// </summary>
		static Delegate GetGetDeviceId_Landroid_content_Context_Handler ()
		{
			if (cb_getDeviceId_Landroid_content_Context_ == null)
				cb_getDeviceId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceId_Landroid_content_Context_);
			return cb_getDeviceId_Landroid_content_Context_;
		}

		static IntPtr id_getDeviceId_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DeviceIdReader']/method[@name='getDeviceId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDeviceId_Landroid_content_Context_Handler")]
		public virtual unsafe string GetDeviceId (global::Android.Content.Context p0)
		{
			if (id_getDeviceId_Landroid_content_Context_ == IntPtr.Zero)
				id_getDeviceId_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;");
			// If the instance is exactly DeviceIdReader, the Java method is called virtually. A
			// subclass calls DeviceIdReader's Java method nonvirtually, so a managed override that
			// calls base does not loop back into itself through Java. The local reference to the
			// result is handed to GetString, which converts it and releases it.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

	}
}
