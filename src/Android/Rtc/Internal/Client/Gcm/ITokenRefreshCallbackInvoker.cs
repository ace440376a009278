/*
 * Lets a Java TokenRefreshCallback be used as ITokenRefreshCallback, and lets Java reach a managed
 * implementation. Java calls enter through n_OnTokenRefreshNeeded, which looks up the managed peer
 * for the receiver and calls its OnTokenRefreshNeeded. Managed calls on this invoker look up the
 * Java method ID once per instance, on the class pinned by the constructor, and invoke it with no
 * arguments.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Gcm
{
	/// <summary>
	/// Managed view of a Java TokenRefreshCallback.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/gcm/TokenRefreshCallback", DoNotGenerateAcw=true)]
	internal class ITokenRefreshCallbackInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.ITokenRefreshCallback {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/gcm/TokenRefreshCallback");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITokenRefreshCallbackInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.ITokenRefreshCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.ITokenRefreshCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.client.gcm.TokenRefreshCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITokenRefreshCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The global reference keeps the class valid for later method-ID lookups after the
			// constructor returns.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTokenRefreshNeeded;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate only on the first request, then hands back the cached one.
		/// </summary>
		static Delegate GetOnTokenRefreshNeededHandler ()
		{
			if (cb_onTokenRefreshNeeded == null)
				cb_onTokenRefreshNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTokenRefreshNeeded);
			return cb_onTokenRefreshNeeded;
		}

		static void n_OnTokenRefreshNeeded (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver handle belongs to the JNI caller, so it is borrowed with DoNotTransfer
			// rather than adopted.
			global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.ITokenRefreshCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Gcm.ITokenRefreshCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTokenRefreshNeeded ();
		}
#pragma warning restore 0169

		IntPtr id_onTokenRefreshNeeded;
		public void OnTokenRefreshNeeded ()
		{
			// The signature ()V names a method with no parameters and a void return. The ID is
			// stored so later calls skip the lookup.
			if (id_onTokenRefreshNeeded == IntPtr.Zero)
				id_onTokenRefreshNeeded = JNIEnv.GetMethodID (class_ref, "onTokenRefreshNeeded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onTokenRefreshNeeded);
		}

	}
}
