/*
 * Bridges the Java PubPublisher interface in both directions for publish outcomes. Managed callers
 * use OnPublishFailed or OnPublishSuccess, which turn each string into a Java local reference,
 * pass the arguments through a stack-allocated JValue array in declaration order, and free the
 * references afterward. The static n_ methods convert Java strings to managed ones and forward
 * them to the managed IPubPublisher. The constructor checks the handle and keeps a global
 * reference to the object's concrete class for method lookups, which Dispose(bool) releases.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubPublisher']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubPublisher", DoNotGenerateAcw=true)]
	internal class IPubPublisherInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher {

		/// <summary>
		/// Interface class used only by Validate, looked up once when the type initializes.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/PubPublisher");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPubPublisherInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor runs when the handle is not a
		/// PubPublisher instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.PubPublisher"));
			return handle;
		}

		/// <summary>
		/// Zeroing after deletion keeps a repeated Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's runtime class to a global reference so cached method IDs stay
		/// valid across calls. The temporary local reference is deleted right away.
		/// </summary>
		public IPubPublisherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPublishFailed_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_OnPublishFailed once and caches it in the static field.
		/// </summary>
		static Delegate GetOnPublishFailed_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onPublishFailed_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_onPublishFailed_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnPublishFailed_ILjava_lang_String_Ljava_lang_String_);
			return cb_onPublishFailed_ILjava_lang_String_Ljava_lang_String_;
		}

		static void n_OnPublishFailed_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java strings are only read, and DoNotTransfer leaves their references with the
			// caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPublishFailed (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onPublishFailed_ILjava_lang_String_Ljava_lang_String_;
		public unsafe void OnPublishFailed (int p0, string p1, string p2)
		{
			if (id_onPublishFailed_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onPublishFailed_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPublishFailed", "(ILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// For OnPublishFailed(3, "a", "b"), slot 0 holds 3 and slots 1 and 2 hold two new
			// string references. The finally block deletes both references even when the Java call
			// throws.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPublishFailed_ILjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_onPublishSuccess_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPublishSuccess_Ljava_lang_String_Handler ()
		{
			// Builds the delegate for n_OnPublishSuccess once and returns the cached instance
			// afterward.
			if (cb_onPublishSuccess_Ljava_lang_String_ == null)
				cb_onPublishSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPublishSuccess_Ljava_lang_String_);
			return cb_onPublishSuccess_Ljava_lang_String_;
		}

		static void n_OnPublishSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPublishSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPublishSuccess_Ljava_lang_String_;
		public unsafe void OnPublishSuccess (string p0)
		{
			if (id_onPublishSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onPublishSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPublishSuccess", "(Ljava/lang/String;)V");
			// One local string reference for the single argument, released in finally whether or
			// not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPublishSuccess_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
