/*
 * Lets managed code call a Java object that implements HttpRequestCallback, and routes Java calls
 * on managed implementations to their Completed and Exception methods. The constructor checks the
 * handle and keeps a global reference to the object's runtime class. Each outgoing call looks up
 * its method ID on that class once, turns strings into Java local references, calls through JNI
 * and frees them. Incoming calls enter through the static n_ methods, whose delegates the runtime
 * gets from the Get..._Handler methods named in the Register attributes.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='HttpRequestCallback']"
	[Register ("com/galvalia/android/rtc/internal/natives/HttpRequestCallback", DoNotGenerateAcw=true)]
	internal class IHttpRequestCallbackInvoker : Java.Lang.Object, IHttpRequestCallback {
		/// <summary>
		/// Global reference to the interface class, found when the type is initialised; only
		/// Validate uses it, to check instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/HttpRequestCallback"); 
		/// <summary>
		/// Runtime class of this particular object, not the interface class. Method IDs are looked
		/// up on it, and it stays valid until Dispose releases it.
		/// </summary>
		IntPtr class_ref;
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IHttpRequestCallbackInvoker); }
		}

		public static IHttpRequestCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHttpRequestCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle whose object lacks the interface
			// fails with InvalidCastException before the base class takes ownership.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.HttpRequestCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference and zeroes it, so a second Dispose does not delete the
			// same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHttpRequestCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// Promoting it to a global reference keeps the class usable for later calls, and the
			// local reference is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached per instance rather than statically, because the ID belongs to class_ref, which
		/// can differ between implementing classes.
		/// </summary>
		IntPtr id_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='HttpRequestCallback']/method[@name='completed' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("completed", "(ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "GetCompleted_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler")]
		unsafe public void Completed (int p0, string p1, int p2, string p3, string p4)
		{
			if (id_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "completed", "(ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;)V");
			// Each string becomes a Java local reference. All three are deleted after the call, so
			// repeated callbacks do not fill the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}
		/// <summary>
		/// Kept in a static field so the delegate given to the runtime stays reachable; it is built
		/// only on the first request.
		/// </summary>
		static Delegate cb_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCompleted_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, IntPtr, IntPtr>) n_Completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_);
			return cb_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer and the three strings without taking
		/// ownership of the caller's references, then dispatches through the interface so a managed
		/// implementation receives the call.
		/// </summary>
		static void n_Completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.Completed (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_exception_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='HttpRequestCallback']/method[@name='exception' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("exception", "(Ljava/lang/String;)V", "GetException_Ljava_lang_String_Handler")]
		unsafe public void Exception (string p0)
		{
			if (id_exception_Ljava_lang_String_ == IntPtr.Zero)
				id_exception_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "exception", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_exception_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		static Delegate cb_exception_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetException_Ljava_lang_String_Handler ()
		{
			if (cb_exception_Ljava_lang_String_ == null)
				cb_exception_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Exception_Ljava_lang_String_);
			return cb_exception_Ljava_lang_String_;
		}

		static void n_Exception_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Exception (p0);
		}
#pragma warning restore 0169

	}
}
