/*
 * Lets managed code hold a Java object that implements ConnectivityListenerCallback and call its
 * resendFailedRequests method through the managed interface. The constructor checks that the
 * handle is an instance of that Java interface, then keeps a global reference to the object's
 * concrete Java class. ThresholdClass returns that reference, and ResendFailedRequests uses it to
 * look up its method ID; Dispose releases it. n_ResendFailedRequests goes the other way, handing a
 * Java call to the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/interface[@name='ConnectivityListenerCallback']"
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/ConnectivityListenerCallback", DoNotGenerateAcw=true)]
	internal class IConnectivityListenerCallbackInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallback {

		/// <summary>
		/// Looked up once when the type is initialized; Validate uses it for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/ConnectivityListenerCallback");

		public static new global::Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails with an
		/// InvalidCastException that names both classes instead of yielding a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.client.ConnectivityListenerCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes this wrapper's global class reference and zeroes the field, so a second Dispose
		/// call does not delete the reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IConnectivityListenerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lasts as long as this wrapper, and
			// the local one is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectivityListenerCallbackInvoker); }
		}

		static Delegate cb_resendFailedRequests;
#pragma warning disable 0169
		static Delegate GetResendFailedRequestsHandler ()
		{
			if (cb_resendFailedRequests == null)
				cb_resendFailedRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResendFailedRequests);
			return cb_resendFailedRequests;
		}

		/// <summary>
		/// Resolves the managed implementation from the Java handle without taking ownership and
		/// forwards the call to it.
		/// </summary>
		static void n_ResendFailedRequests (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResendFailedRequests ();
		}
#pragma warning restore 0169

		IntPtr id_resendFailedRequests;
		/// <summary>
		/// The method ID is cached per instance because it is resolved against this object's own
		/// class in class_ref. The call is always made virtually on the handle.
		/// </summary>
		public void ResendFailedRequests ()
		{
			if (id_resendFailedRequests == IntPtr.Zero)
				id_resendFailedRequests = JNIEnv.GetMethodID (class_ref, "resendFailedRequests", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resendFailedRequests);
		}

	}
}
