/*
 * Bridges the Java PubSubHistoryConsumer interface. Managed code can read the consumer's channel
 * and subscribe key and deliver a history result or a failure to the Java object. Java can make
 * the same calls on a managed implementation through the static n_ methods. Outward calls look up
 * a method ID on the object's concrete class the first time, and the constructor holds that class
 * as a global reference until Dispose(bool) releases it. String arrays cross the boundary as Java
 * String[] objects, and non-null ones are copied back after each call in both directions, so
 * element changes made by the callee reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='PubSubHistoryConsumer']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer", DoNotGenerateAcw=true)]
	internal class IPubSubHistoryConsumerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer {

		/// <summary>
		/// Interface class looked up once at type initialization and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPubSubHistoryConsumerInvoker); }
		}

		/// <summary>
		/// Returns the managed IPubSubHistoryConsumer bound to handle, with transfer deciding who
		/// owns the reference.
		/// </summary>
		public static global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle that is not a PubSubHistoryConsumer with InvalidCastException, before
		/// the base constructor wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.PubSubHistoryConsumer"));
			return handle;
		}

		/// <summary>
		/// Deleting and then zeroing the class reference makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method IDs are resolved against the object's runtime class, so that class is held as a
		/// global reference. The local reference from GetObjectClass is freed immediately.
		/// </summary>
		public IPubSubHistoryConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			// The wrapped delegate for n_GetChannel is created on first use and reused afterward.
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannel);
			return cb_getChannel;
		}

		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference, which is handed back to Java as the return
			// value.
			return JNIEnv.NewString (__this.Channel);
		}
#pragma warning restore 0169

		IntPtr id_getChannel;
		public unsafe string Channel {
			get {
				// The method ID is cached per instance. "()Ljava/lang/String;" takes no arguments
				// and returns a String.
				if (id_getChannel == IntPtr.Zero)
					id_getChannel = JNIEnv.GetMethodID (class_ref, "getChannel", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference, and TransferLocalRef lets GetString
				// convert and delete it, so no reference is left behind per read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getChannel), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SubscribeKey);
		}
#pragma warning restore 0169

		IntPtr id_getSubscribeKey;
		public unsafe string SubscribeKey {
			get {
				if (id_getSubscribeKey == IntPtr.Zero)
					id_getSubscribeKey = JNIEnv.GetMethodID (class_ref, "getSubscribeKey", "()Ljava/lang/String;");
				// Each read makes a fresh Java call, and the result is not cached on the managed
				// side.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSubscribeKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_endHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEndHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_endHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_endHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EndHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_endHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_EndHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copies of the Java arrays. DoNotTransfer keeps the array references with the
			// Java caller.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EndHistoryGet (p0, p1, p2, p3);
			// After the managed call, managed element values are written back into the original
			// Java arrays so Java sees edits made by the implementation. A null array is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_endHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void EndHistoryGet (string[] p0, string[] p1, string p2, string p3)
		{
			if (id_endHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_endHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "endHistoryGet", "([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// NewArray builds Java String[] objects that hold the current managed elements.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four argument slots, filled in the order p0, p1, p2, p3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_endHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Example: if p0 is {"x"} and the Java side sets element 0 to "y", CopyArray makes
				// p0[0] equal "y" after return. The array reference is deleted in the same branch,
				// so only references for non-null arrays are freed here.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// The two plain string references are deleted unconditionally, even when the Java
				// call threw.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_endHistoryGetWithoutTimestamps_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEndHistoryGetWithoutTimestamps_arrayLjava_lang_String_Handler ()
		{
			if (cb_endHistoryGetWithoutTimestamps_arrayLjava_lang_String_ == null)
				cb_endHistoryGetWithoutTimestamps_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EndHistoryGetWithoutTimestamps_arrayLjava_lang_String_);
			return cb_endHistoryGetWithoutTimestamps_arrayLjava_lang_String_;
		}

		static void n_EndHistoryGetWithoutTimestamps_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.EndHistoryGetWithoutTimestamps (p0);
			// Same write-back as in n_EndHistoryGet, applied to the single array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_endHistoryGetWithoutTimestamps_arrayLjava_lang_String_;
		public unsafe void EndHistoryGetWithoutTimestamps (string[] p0)
		{
			if (id_endHistoryGetWithoutTimestamps_arrayLjava_lang_String_ == IntPtr.Zero)
				id_endHistoryGetWithoutTimestamps_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "endHistoryGetWithoutTimestamps", "([Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_endHistoryGetWithoutTimestamps_arrayLjava_lang_String_, __args);
			} finally {
				// Copies Java-side element changes back into p0 and then frees the array
				// reference, only when p0 was non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_failedHistoryGet;
#pragma warning disable 0169
		static Delegate GetFailedHistoryGetHandler ()
		{
			// Builds the delegate for n_FailedHistoryGet once and reuses it.
			if (cb_failedHistoryGet == null)
				cb_failedHistoryGet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FailedHistoryGet);
			return cb_failedHistoryGet;
		}

		static void n_FailedHistoryGet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments, so the call is forwarded without conversion.
			__this.FailedHistoryGet ();
		}
#pragma warning restore 0169

		IntPtr id_failedHistoryGet;
		public unsafe void FailedHistoryGet ()
		{
			// "()V" means no arguments and a void return, and the ID is cached per instance.
			if (id_failedHistoryGet == IntPtr.Zero)
				id_failedHistoryGet = JNIEnv.GetMethodID (class_ref, "failedHistoryGet", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_failedHistoryGet);
		}
	}
}
