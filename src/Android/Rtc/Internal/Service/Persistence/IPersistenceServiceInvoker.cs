/*
 * Exposes a Java key/value service that works on strings, so .NET code can call it as
 * IPersistenceService and Java can call managed implementations. Outward calls turn .NET strings
 * into Java local references and call through method IDs cached on this instance. They convert the
 * result back and then delete the local references they created. Inward n_ methods convert Java
 * arguments to .NET strings, call the managed service, and hand results back as new local
 * references. Validation, the per-instance class_ref and its release in Dispose follow the same
 * pattern as the dispatcher wrapper.
 */
using  System;
using  Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Persistence {

	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/service/persistence/PersistenceService", DoNotGenerateAcw = true)]
	internal class IPersistenceServiceInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class; every method ID below is
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPersistenceServiceInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (handle, transfer);


		/// <summary>
		/// Runs before the base constructor, so a handle that does not implement PersistenceService
		/// is rejected before it is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.persistence.PersistenceService"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field so a second Dispose does
		/// nothing to it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class local reference is freed right after it is promoted to a global reference, so
		/// only the global reference outlives this constructor.
		/// </summary>
		public IPersistenceServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAllKeys;

		static Delegate GetGetAllKeysHandler ()
		{
			if (cb_getAllKeys == null)
				cb_getAllKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllKeys);
			return cb_getAllKeys;
		}

		/// <summary>
		/// Converts the managed key list into a new Java list and returns it as a local reference,
		/// which becomes the Java method's return value.
		/// </summary>
		static IntPtr n_GetAllKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.AllKeys);
		}

		IntPtr id_getAllKeys;

		/// <summary>
		/// Every read calls Java's getAllKeys again. TransferLocalRef hands the returned local
		/// reference to the list wrapper, so it is not deleted here.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string> AllKeys {
			get {
				if (id_getAllKeys == IntPtr.Zero)
					id_getAllKeys = JNIEnv.GetMethodID (class_ref, "getAllKeys", "()Ljava/util/List;");
				return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAllKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clear;

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Receives Java's clear call and forwards it to the managed implementation.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}


		IntPtr id_clear;

		/// <summary>
		/// Takes no arguments, so nothing needs to be created or freed around the call.
		/// </summary>
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clear);
		}

		static Delegate cb_getValue_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetGetValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_getValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming strings are read with DoNotTransfer because JNI owns them for this call.
		/// The managed result becomes a new Java string whose reference is returned to Java.
		/// </summary>
		static IntPtr n_GetValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetValue (p0, p1));
			return __ret;
		}

		IntPtr id_getValue_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Creates two local Java strings, calls getValue, and takes over the returned reference
		/// while converting it to a .NET string. Both argument references are then deleted so they
		/// do not build up in the local reference table.
		/// </summary>
		public unsafe string GetValue (string p0, string p1)
		{
			if (id_getValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getValue_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_setValue_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetSetValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_setValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads both Java strings without taking ownership and passes them to the managed
		/// SetValue.
		/// </summary>
		static void n_SetValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0, p1);
		}

		IntPtr id_setValue_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Same marshalling as GetValue, but there is no result to convert; both argument strings
		/// are deleted after the call returns.
		/// </summary>
		public unsafe void SetValue (string p0, string p1)
		{
			if (id_setValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setValue_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		/// <summary>
		/// Although it is declared last, this field is set when the type is initialised, before
		/// Validate can first read it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/persistence/PersistenceService");
	}
}
