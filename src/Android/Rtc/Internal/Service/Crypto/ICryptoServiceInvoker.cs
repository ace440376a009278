/*
 * Wraps a Java object that implements the CryptoService interface, so managed code can call its
 * decrypt, encrypt and sign methods. It also provides the static entry points Java uses to reach a
 * managed implementation of those methods. The constructor checks the handle against the interface
 * class, then keeps a global reference to the object's concrete class. Each method ID is looked up
 * on that class at the first call and cached per instance. All three methods take an int, a byte
 * array and a string and return a string, and edits to the byte array on the callee's side are
 * copied back to the caller's array.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Crypto {

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/crypto/CryptoService", DoNotGenerateAcw=true)]
	internal class ICryptoServiceInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService {

		/// <summary>
		/// This is the interface class, shared by all instances and used only by Validate for the
		/// instance check. class_ref below holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/crypto/CryptoService");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICryptoServiceInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so a handle of the wrong type is
		/// rejected before any wrapper state is set up. The exception names the object's real Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.crypto.CryptoService"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released before base disposal and then zeroed, so a second
		/// Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICryptoServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current native
			// frame. It is promoted to a global one so the method ID lookups in later calls still
			// have a valid class, and then the local reference is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_decrypt_IarrayBLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate over n_Decrypt is built once and kept in the static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetDecrypt_IarrayBLjava_lang_String_Handler ()
		{
			if (cb_decrypt_IarrayBLjava_lang_String_ == null)
				cb_decrypt_IarrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Decrypt_IarrayBLjava_lang_String_);
			return cb_decrypt_IarrayBLjava_lang_String_;
		}

		/// <summary>
		/// Java enters here when decrypt is called on a managed implementation. The arguments are
		/// converted to managed values without taking their references, the managed Decrypt runs,
		/// and its string comes back as a new Java string.
		/// </summary>
		static IntPtr n_Decrypt_IarrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Decrypt (p0, p1, p2));
			// The managed byte array is a copy of the Java array, so any change made by Decrypt is
			// written back for the Java caller to see.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decrypt_IarrayBLjava_lang_String_;
		public unsafe string Decrypt (int p0, byte[] p1, string p2)
		{
			// The method ID is zero until the first call, when it is resolved on the concrete
			// class held in class_ref.
			if (id_decrypt_IarrayBLjava_lang_String_ == IntPtr.Zero)
				id_decrypt_IarrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "decrypt", "(I[BLjava/lang/String;)Ljava/lang/String;");
			return Call (id_decrypt_IarrayBLjava_lang_String_, p0, p1, p2);
		}

		static Delegate cb_encrypt_IarrayBLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This builds and caches the delegate for the encrypt entry point the same way as the
		/// decrypt handler.
		/// </summary>
		static Delegate GetEncrypt_IarrayBLjava_lang_String_Handler ()
		{
			if (cb_encrypt_IarrayBLjava_lang_String_ == null)
				cb_encrypt_IarrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Encrypt_IarrayBLjava_lang_String_);
			return cb_encrypt_IarrayBLjava_lang_String_;
		}

		static IntPtr n_Encrypt_IarrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Encrypt receives copies of the Java arguments, and afterwards any change to the byte
			// copy is written back to native_p1.
			IntPtr __ret = JNIEnv.NewString (__this.Encrypt (p0, p1, p2));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_encrypt_IarrayBLjava_lang_String_;
		public unsafe string Encrypt (int p0, byte[] p1, string p2)
		{
			if (id_encrypt_IarrayBLjava_lang_String_ == IntPtr.Zero)
				id_encrypt_IarrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "encrypt", "(I[BLjava/lang/String;)Ljava/lang/String;");
			return Call (id_encrypt_IarrayBLjava_lang_String_, p0, p1, p2);
		}

		static Delegate cb_sign_IarrayBLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This builds the delegate for the sign entry point on first request and caches it.
		/// </summary>
		static Delegate GetSign_IarrayBLjava_lang_String_Handler ()
		{
			if (cb_sign_IarrayBLjava_lang_String_ == null)
				cb_sign_IarrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Sign_IarrayBLjava_lang_String_);
			return cb_sign_IarrayBLjava_lang_String_;
		}

		static IntPtr n_Sign_IarrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Sign (p0, p1, p2));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sign_IarrayBLjava_lang_String_;
		/// <summary>
		/// Sign resolves the ID of the Java sign method once and then shares the call path with
		/// decrypt and encrypt.
		/// </summary>
		public unsafe string Sign (int p0, byte[] p1, string p2)
		{
			if (id_sign_IarrayBLjava_lang_String_ == IntPtr.Zero)
				id_sign_IarrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sign", "(I[BLjava/lang/String;)Ljava/lang/String;");
			return Call (id_sign_IarrayBLjava_lang_String_, p0, p1, p2);
		}

		// decrypt, encrypt and sign share one signature, so the call is made here once.
		unsafe string Call (IntPtr id, int p0, byte[] p1, string p2)
		{
			// Each argument becomes a temporary local reference. The int goes by value in the
			// first JValue slot, matching the (int, byte[], String) order of the Java signature.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// TransferLocalRef makes the string conversion release the local reference Java
			// returned, so only the two argument references remain to delete.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
			// Only a non-null array was turned into a Java array. For that one, the Java side's
			// contents are copied back into p1 before the reference is freed, so in-place changes
			// made by the Java method reach the caller.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

	}
}
