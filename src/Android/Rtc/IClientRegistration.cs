/*
 * Binds a Java client-registration interface with two-way dispatch. The invoker forwards managed
 * calls to a wrapped Java object, and the static n_ methods route Java calls into a managed
 * implementation. Register carries a string and a 64-bit number, so the string is converted in
 * each direction. RegisterFailed takes no arguments.
 */
using System;

using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='ClientRegistration']"
	[Register ("com/galvalia/android/rtc/ClientRegistration", "", "Com.Galvalia.Android.Rtc.IClientRegistrationInvoker")]
	public partial interface IClientRegistration : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='ClientRegistration']/method[@name='register' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("register", "(Ljava/lang/String;J)V", "GetRegister_Ljava_lang_String_JHandler:Com.Galvalia.Android.Rtc.IClientRegistrationInvoker, Naxam.GalvaliaVoice.Droid, Version=2018.11.19.1538, Culture=neutral, PublicKeyToken=null")]
		void Register (string p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='ClientRegistration']/method[@name='registerFailed' and count(parameter)=0]"
		[Register ("registerFailed", "()V", "GetRegisterFailedHandler:Com.Galvalia.Android.Rtc.IClientRegistrationInvoker, Naxam.GalvaliaVoice.Droid, Version=2018.11.19.1538, Culture=neutral, PublicKeyToken=null")]
		void RegisterFailed ();

	}

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/ClientRegistration", DoNotGenerateAcw=true)]
	internal class IClientRegistrationInvoker : global::Java.Lang.Object, IClientRegistration {

		/// <summary>
		/// Located once at type initialisation; Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/ClientRegistration");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientRegistrationInvoker); }
		}

		public static IClientRegistration GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			
			return global::Java.Lang.Object.GetObject<IClientRegistration> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.ClientRegistration"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference taken in the constructor before the base releases
			// the object itself.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before any wrapper exists.
		/// </summary>
		public IClientRegistrationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_register_Ljava_lang_String_J;
		/// <summary>
		/// Its name matches the handler named in the interface's Register attribute. The delegate
		/// signature puts the JNI environment and receiver pointers before the string handle and
		/// the long value.
		/// </summary>
		static Delegate GetRegister_Ljava_lang_String_JHandler ()
		{
			if (cb_register_Ljava_lang_String_J == null)
				cb_register_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Register_Ljava_lang_String_J);
			return cb_register_Ljava_lang_String_J;
		}

		static void n_Register_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			IClientRegistration __this = global::Java.Lang.Object.GetObject<IClientRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without taking ownership; the
			// runtime frees the argument reference when the callback returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Register (p0, p1);
		}

		IntPtr id_register_Ljava_lang_String_J;
		public unsafe void Register (string p0, long p1)
		{
			if (id_register_Ljava_lang_String_J == IntPtr.Zero)
				id_register_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;J)V");
			// A new local Java string holds p0 for the duration of the call and is deleted right
			// after. This keeps local references from piling up when Register is called repeatedly
			// within one native frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// JValue(long) fills the J slot of the descriptor (Ljava/lang/String;J)V. The slot
			// order must match the descriptor's parameter order.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_register_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_registerFailed;
		static Delegate GetRegisterFailedHandler ()
		{
			if (cb_registerFailed == null)
				cb_registerFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterFailed);
			return cb_registerFailed;
		}

		static void n_RegisterFailed (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of the receiver reference, hence DoNotTransfer.
			IClientRegistration __this = global::Java.Lang.Object.GetObject<IClientRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFailed ();
		}

		IntPtr id_registerFailed;
		public unsafe void RegisterFailed ()
		{
			// Resolved against this instance's class reference and cached for later calls.
			if (id_registerFailed == IntPtr.Zero)
				id_registerFailed = JNIEnv.GetMethodID (class_ref, "registerFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_registerFailed);
		}

	}
}
