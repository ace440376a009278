/*
 * Lets managed code call setHttpServiceObserver on a Java object of the type named in the Register
 * attribute, and lets Java calls of that method reach a managed implementation. The constructor
 * validates the handle and keeps a global reference to the object's runtime class for the method
 * ID lookup, and Dispose frees that reference. The observer travels as an object handle in both
 * directions, so no JNI local references are created.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal
{
	/// <summary>
	/// Managed view of a Java GalvaliaClientPrivate.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/GalvaliaClientPrivate", DoNotGenerateAcw=true)]
	internal class IGalvaliaClientPrivateInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivate {

		/// <summary>
		/// Found once per type; only Validate uses it to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/GalvaliaClientPrivate");
		/// <summary>
		/// Global reference to the object's runtime class; the method ID is looked up on it, and
		/// Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaClientPrivateInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivate> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException that names the object's actual Java class when the handle is
		/// not an instance of the expected type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.GalvaliaClientPrivate"));
			return handle;
		}

		/// <summary>
		/// Setting the field to zero after the delete makes a repeat Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle here is the reference already checked by Validate and stored by the base; the
		/// local class reference is promoted to global and freed at once.
		/// </summary>
		public IGalvaliaClientPrivateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
#pragma warning disable 0169
		static Delegate GetSetHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler ()
		{
			if (cb_setHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ == null)
				cb_setHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_);
			return cb_setHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
		}

		/// <summary>
		/// Wraps the observer as its managed peer without taking ownership of its JNI reference,
		/// then calls the managed SetHttpServiceObserver.
		/// </summary>
		static void n_SetHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivate __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHttpServiceObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_setHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
		/// <summary>
		/// The signature takes one observer object and returns void; the observer goes in by its
		/// handle, so nothing is deleted after the call.
		/// </summary>
		public unsafe void SetHttpServiceObserver (global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0)
		{
			if (id_setHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ == IntPtr.Zero)
				id_setHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ = JNIEnv.GetMethodID (class_ref, "setHttpServiceObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_, __args);
		}

	}
}
