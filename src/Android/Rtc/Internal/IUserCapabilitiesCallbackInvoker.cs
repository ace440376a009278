/*
 * Bridges a Java callback with two methods both ways: managed code can call onFetchFailed(String,
 * error) and onFetchSuccess(String, List) on a Java object, and Java can call the same methods on
 * a managed implementation through the static n_ methods. As in the other wrappers, the
 * constructor validates the handle and keeps a global reference to the runtime class for lazy
 * method ID lookup, and Dispose releases it. Strings and lists are converted, so these calls
 * create JNI local references and delete them after the Java call, while the error object goes by
 * its own handle.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal
{
	/// <summary>
	/// Managed view of a Java UserCapabilitiesCallback.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/UserCapabilitiesCallback", DoNotGenerateAcw=true)]
	internal class IUserCapabilitiesCallbackInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallback {

		/// <summary>
		/// Found once per type; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/UserCapabilitiesCallback");
		/// <summary>
		/// Global reference to the object's runtime class, set by the constructor and deleted by
		/// Dispose; both method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUserCapabilitiesCallbackInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallback> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException that names the actual Java class when the handle is of the
		/// wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.UserCapabilitiesCallback"));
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
		/// The local class reference from GetObjectClass is promoted to a global one that outlives
		/// this call, then freed.
		/// </summary>
		public IUserCapabilitiesCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_;
#pragma warning disable 0169
		static Delegate GetOnFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_Handler ()
		{
			if (cb_onFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ == null)
				cb_onFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_);
			return cb_onFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_;
		}

		/// <summary>
		/// Converts the string and wraps the error as its managed peer, in both cases without
		/// taking ownership of the JNI references, then calls the managed OnFetchFailed.
		/// </summary>
		static void n_OnFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.IGalvaliaError p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_;
		/// <summary>
		/// Only the string becomes a new local reference; p1 is passed by its own handle, so only
		/// native_p0 is deleted after the call.
		/// </summary>
		public unsafe void OnFetchFailed (string p0, global::Com.Galvalia.Android.Rtc.IGalvaliaError p1)
		{
			if (id_onFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ == IntPtr.Zero)
				id_onFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_ = JNIEnv.GetMethodID (class_ref, "onFetchFailed", "(Ljava/lang/String;Lcom/galvalia/android/rtc/GalvaliaError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onFetchSuccess_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnFetchSuccess_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onFetchSuccess_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onFetchSuccess_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFetchSuccess_Ljava_lang_String_Ljava_util_List_);
			return cb_onFetchSuccess_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// FromJniHandle turns the Java list into an IList of Capability without taking ownership
		/// of the list reference, before calling the managed OnFetchSuccess.
		/// </summary>
		static void n_OnFetchSuccess_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Capability> p1 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.Internal.Capability>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchSuccess (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFetchSuccess_Ljava_lang_String_Ljava_util_List_;
		/// <summary>
		/// ToLocalJniHandle produces a local reference to a Java list built from p1, which, like
		/// the string, is deleted once the call returns; a call with a two-item list therefore
		/// creates two local references and frees both.
		/// </summary>
		public unsafe void OnFetchSuccess (string p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Capability> p1)
		{
			if (id_onFetchSuccess_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_onFetchSuccess_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onFetchSuccess", "(Ljava/lang/String;Ljava/util/List;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.Internal.Capability>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onFetchSuccess_Ljava_lang_String_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
