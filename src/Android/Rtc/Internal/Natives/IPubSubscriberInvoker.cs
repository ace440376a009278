/*
 * Bridges the Java PubSubscriber interface. Managed code reads the subscriber's channel list and
 * its publish and subscribe keys, and delivers incoming data or a failure message to the Java
 * object. The static n_ methods let Java make the same calls on a managed implementation. Every
 * outward call looks up its method ID once per instance on the concrete class that the constructor
 * keeps as a global reference, and frees any Java string references it creates in a finally block.
 * Dispose(bool) releases that class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubscriber']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubSubscriber", DoNotGenerateAcw=true)]
	internal class IPubSubscriberInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber {

		/// <summary>
		/// Interface class looked up once at type initialization and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/PubSubscriber");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPubSubscriberInvoker); }
		}

		/// <summary>
		/// Returns the managed IPubSubscriber bound to handle, with transfer deciding who owns the
		/// reference.
		/// </summary>
		public static global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual class, when the handle is not a
		/// PubSubscriber instance. It runs before the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.PubSubscriber"));
			return handle;
		}

		/// <summary>
		/// The class reference is zeroed after deletion so a repeated Dispose does not delete it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's runtime class as a global reference so method IDs cached in this
		/// instance stay valid. The temporary local reference is deleted straight away.
		/// </summary>
		public IPubSubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getChannels;
#pragma warning disable 0169
		static Delegate GetGetChannelsHandler ()
		{
			// The delegate for n_GetChannels is built on first use and cached in the static field.
			if (cb_getChannels == null)
				cb_getChannels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannels);
			return cb_getChannels;
		}

		static IntPtr n_GetChannels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list into a Java List reference, which is
			// returned to the Java caller as a local reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Channels);
		}
#pragma warning restore 0169

		IntPtr id_getChannels;
		public unsafe global::System.Collections.Generic.IList<string> Channels {
			get {
				if (id_getChannels == IntPtr.Zero)
					id_getChannels = JNIEnv.GetMethodID (class_ref, "getChannels", "()Ljava/util/List;");
				// TransferLocalRef hands the returned local reference to the JavaList wrapper.
				// Each read makes a new Java call.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getChannels), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPublishKey;
#pragma warning disable 0169
		static Delegate GetGetPublishKeyHandler ()
		{
			if (cb_getPublishKey == null)
				cb_getPublishKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublishKey);
			return cb_getPublishKey;
		}

		static IntPtr n_GetPublishKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed key is copied into a new Java string, and its local reference is the
			// return value.
			return JNIEnv.NewString (__this.PublishKey);
		}
#pragma warning restore 0169

		IntPtr id_getPublishKey;
		public unsafe string PublishKey {
			get {
				if (id_getPublishKey == IntPtr.Zero)
					id_getPublishKey = JNIEnv.GetMethodID (class_ref, "getPublishKey", "()Ljava/lang/String;");
				// GetString consumes the local reference from CallObjectMethod.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPublishKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSubscribeKey;
#pragma warning disable 0169
		static Delegate GetGetSubscribeKeyHandler ()
		{
			if (cb_getSubscribeKey == null)
				cb_getSubscribeKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubscribeKey);
			return cb_getSubscribeKey;
		}

		static IntPtr n_GetSubscribeKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SubscribeKey);
		}
#pragma warning restore 0169

		IntPtr id_getSubscribeKey;
		public unsafe string SubscribeKey {
			get {
				// Looked up on this instance's class like the other IDs. Key reads are not cached.
				if (id_getSubscribeKey == IntPtr.Zero)
					id_getSubscribeKey = JNIEnv.GetMethodID (class_ref, "getSubscribeKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSubscribeKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_handleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Builds the delegate for n_HandleData once and reuses it.
			if (cb_handleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_handleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_handleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_HandleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the three Java strings is converted without taking ownership of its
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleData (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_handleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void HandleData (string p0, string p1, string p2)
		{
			if (id_handleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_handleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Example: HandleData("c", "m", "t") creates three local string references placed in
			// slots 0, 1 and 2. All three are deleted in finally, even if the Java call throws.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_handleFailure_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandleFailure_Ljava_lang_String_Handler ()
		{
			if (cb_handleFailure_Ljava_lang_String_ == null)
				cb_handleFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleFailure_Ljava_lang_String_);
			return cb_handleFailure_Ljava_lang_String_;
		}

		static void n_HandleFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted without taking ownership, then forwarded to the managed HandleFailure.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleFailure (p0);
		}
#pragma warning restore 0169

		IntPtr id_handleFailure_Ljava_lang_String_;
		public unsafe void HandleFailure (string p0)
		{
			if (id_handleFailure_Ljava_lang_String_ == IntPtr.Zero)
				id_handleFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleFailure", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A single argument slot. The string reference is freed in finally whether or not the
			// call succeeds.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleFailure_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
