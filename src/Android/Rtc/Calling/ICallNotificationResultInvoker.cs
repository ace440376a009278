/*
 * Wraps a Java CallNotificationResult that has no managed peer and exposes its call ID, remote
 * user ID, timed-out flag and video flag as read-only properties. Each getter resolves its Java
 * method ID on the first read against the wrapped object's class and calls it through JNI, turning
 * Java strings into C# strings. The n_... methods serve the reverse path, giving Java the values
 * held by a managed ICallNotificationResult. Validate, the class reference taken in the
 * constructor and Dispose follow the same lifetime rules as the other invokers.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallNotificationResult", DoNotGenerateAcw=true)]
	internal class ICallNotificationResultInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult {

		/// <summary>
		/// Interface class reference that only Validate reads.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallNotificationResult");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallNotificationResultInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's real Java class if it is not a
			// CallNotificationResult.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.CallNotificationResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes the field so a repeated Dispose
			// skips it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallNotificationResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference so it outlives this constructor's
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCallId;
#pragma warning disable 0169
		static Delegate GetGetCallIdHandler ()
		{
			if (cb_getCallId == null)
				cb_getCallId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallId);
			return cb_getCallId;
		}

		static IntPtr n_GetCallId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string and returns a local reference to it, which becomes
			// the Java method's return value.
			return JNIEnv.NewString (__this.CallId);
		}
#pragma warning restore 0169

		IntPtr id_getCallId;
		public unsafe string CallId {
			get {
				if (id_getCallId == IntPtr.Zero)
					id_getCallId = JNIEnv.GetMethodID (class_ref, "getCallId", "()Ljava/lang/String;");
				// With TransferLocalRef, GetString reads the Java string into a C# string and
				// releases the local reference the call returned; the signature
				// "()Ljava/lang/String;" must match the Java getter or GetMethodID fails.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCallId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isTimedOut;
#pragma warning disable 0169
		static Delegate GetIsTimedOutHandler ()
		{
			if (cb_isTimedOut == null)
				cb_isTimedOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTimedOut);
			return cb_isTimedOut;
		}

		static bool n_IsTimedOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTimedOut;
		}
#pragma warning restore 0169

		IntPtr id_isTimedOut;
		public unsafe bool IsTimedOut {
			get {
				if (id_isTimedOut == IntPtr.Zero)
					id_isTimedOut = JNIEnv.GetMethodID (class_ref, "isTimedOut", "()Z");
				// Only the method ID is cached, so each read of IsTimedOut asks Java again.
				return JNIEnv.CallBooleanMethod (Handle, id_isTimedOut);
			}
		}

		static Delegate cb_isVideoOffered;
#pragma warning disable 0169
		static Delegate GetIsVideoOfferedHandler ()
		{
			if (cb_isVideoOffered == null)
				cb_isVideoOffered = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVideoOffered);
			return cb_isVideoOffered;
		}

		static bool n_IsVideoOffered (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVideoOffered;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from ICallDetailsInvoker's IsVideoOffered; each invoker caches its own delegate
		/// and method ID.
		/// </summary>
		IntPtr id_isVideoOffered;
		public unsafe bool IsVideoOffered {
			get {
				if (id_isVideoOffered == IntPtr.Zero)
					id_isVideoOffered = JNIEnv.GetMethodID (class_ref, "isVideoOffered", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVideoOffered);
			}
		}

		static Delegate cb_getRemoteUserId;
#pragma warning disable 0169
		static Delegate GetGetRemoteUserIdHandler ()
		{
			if (cb_getRemoteUserId == null)
				cb_getRemoteUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteUserId);
			return cb_getRemoteUserId;
		}

		static IntPtr n_GetRemoteUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like n_GetCallId, the managed string becomes a new Java string whose local reference
			// is returned.
			return JNIEnv.NewString (__this.RemoteUserId);
		}
#pragma warning restore 0169

		IntPtr id_getRemoteUserId;
		public unsafe string RemoteUserId {
			get {
				if (id_getRemoteUserId == IntPtr.Zero)
					id_getRemoteUserId = JNIEnv.GetMethodID (class_ref, "getRemoteUserId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRemoteUserId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
