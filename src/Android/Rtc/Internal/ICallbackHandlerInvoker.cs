/*
 * Wraps a Java object of the interface type named in the Register attribute and forwards three
 * calls in both directions: post(Runnable) with a boolean result, postDelayed(Runnable, int) and
 * removeCallbacksAndMessages(Object). Managed calls resolve each method ID on first use from the
 * runtime class that the constructor keeps as a global reference. The static n_ methods turn
 * incoming JNI arguments into managed peers and call the managed implementation. Runnable and
 * Object arguments travel as their existing handles, so no local references are created or freed.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal']/interface[@name='CallbackHandler']"
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/CallbackHandler", DoNotGenerateAcw=true)]
	internal class ICallbackHandlerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler {

		/// <summary>
		/// Used only by Validate, to check that an incoming handle is an instance of the Java type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/CallbackHandler");

		public static new global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.CallbackHandler"));
			return handle;
		}

		/// <summary>
		/// Setting the field to zero after the delete makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base argument, so a handle of the wrong type throws before the base
		/// takes it; the class from GetObjectClass is made global for later method ID lookups and
		/// its local copy freed.
		/// </summary>
		public ICallbackHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallbackHandlerInvoker); }
		}

		static Delegate cb_post_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetPost_Ljava_lang_Runnable_Handler ()
		{
			if (cb_post_Ljava_lang_Runnable_ == null)
				cb_post_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Post_Ljava_lang_Runnable_);
			return cb_post_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The bool from the managed Post goes straight back to Java as the boolean result of post.
		/// </summary>
		static bool n_Post_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Runnable as its managed peer without taking ownership of its JNI
			// reference.
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Post (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_post_Ljava_lang_Runnable_;
		/// <summary>
		/// Signature (Ljava/lang/Runnable;)Z is one Runnable and a boolean result, so
		/// CallBooleanMethod is used and its value is returned directly.
		/// </summary>
		public unsafe bool Post (global::Java.Lang.IRunnable p0)
		{
			if (id_post_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_post_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/Runnable;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_post_Ljava_lang_Runnable_, __args);
		}

		static Delegate cb_postDelayed_Ljava_lang_Runnable_I;
#pragma warning disable 0169
		static Delegate GetPostDelayed_Ljava_lang_Runnable_IHandler ()
		{
			if (cb_postDelayed_Ljava_lang_Runnable_I == null)
				cb_postDelayed_Ljava_lang_Runnable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_PostDelayed_Ljava_lang_Runnable_I);
			return cb_postDelayed_Ljava_lang_Runnable_I;
		}

		/// <summary>
		/// The int delay arrives as a plain C# int; only the Runnable needs wrapping.
		/// </summary>
		static void n_PostDelayed_Ljava_lang_Runnable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PostDelayed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_postDelayed_Ljava_lang_Runnable_I;
		/// <summary>
		/// Signature (Ljava/lang/Runnable;I)V; for example PostDelayed(r, 500) puts r's handle in
		/// slot 0 and 500 in slot 1, and nothing is deleted afterwards.
		/// </summary>
		public unsafe void PostDelayed (global::Java.Lang.IRunnable p0, int p1)
		{
			if (id_postDelayed_Ljava_lang_Runnable_I == IntPtr.Zero)
				id_postDelayed_Ljava_lang_Runnable_I = JNIEnv.GetMethodID (class_ref, "postDelayed", "(Ljava/lang/Runnable;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_postDelayed_Ljava_lang_Runnable_I, __args);
		}

		static Delegate cb_removeCallbacksAndMessages_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemoveCallbacksAndMessages_Ljava_lang_Object_Handler ()
		{
			if (cb_removeCallbacksAndMessages_Ljava_lang_Object_ == null)
				cb_removeCallbacksAndMessages_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCallbacksAndMessages_Ljava_lang_Object_);
			return cb_removeCallbacksAndMessages_Ljava_lang_Object_;
		}

		static void n_RemoveCallbacksAndMessages_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as a plain Java.Lang.Object, whatever its Java class, before the managed
			// method runs.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCallbacksAndMessages (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeCallbacksAndMessages_Ljava_lang_Object_;
		/// <summary>
		/// Signature (Ljava/lang/Object;)V takes any Java object, passed by its handle in a
		/// one-slot array.
		/// </summary>
		public unsafe void RemoveCallbacksAndMessages (global::Java.Lang.Object p0)
		{
			if (id_removeCallbacksAndMessages_Ljava_lang_Object_ == IntPtr.Zero)
				id_removeCallbacksAndMessages_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeCallbacksAndMessages", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeCallbacksAndMessages_Ljava_lang_Object_, __args);
		}

	}
}
