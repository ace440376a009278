/*
 * Managed view of a Java object that implements MessageDeliveryInfo. The interface declares no
 * members, so the invoker only checks the handle's type, wraps it, and holds a global reference to
 * its runtime class as ThresholdClass. That reference is taken in the constructor and released in
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageDeliveryInfo']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/MessageDeliveryInfo", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfoInvoker")]
	public interface IMessageDeliveryInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/MessageDeliveryInfo", DoNotGenerateAcw=true)]
	internal class IMessageDeliveryInfoInvoker : global::Java.Lang.Object, IMessageDeliveryInfo {

		/// <summary>
		/// Looked up once per process, when the type is first used; Validate tests incoming handles
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/messaging/MessageDeliveryInfo");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageDeliveryInfoInvoker); }
		}

		public static IMessageDeliveryInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMessageDeliveryInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object is not a MessageDeliveryInfo before the base
			// constructor wraps it. The error message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.messaging.MessageDeliveryInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The Zero check and reset make a second Dispose call skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageDeliveryInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stops being valid once the current
			// JNI frame ends. It is promoted to a global reference for the object's lifetime, and
			// the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
