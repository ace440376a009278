/*
 * Wraps a Java handle that implements MessageFailureInfo behind an interface with no members of
 * its own. The invoker's work is limited to checking the handle's Java type, wrapping it, and
 * owning a global reference to the object's runtime class, which the base class reads through
 * ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/interface[@name='MessageFailureInfo']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/MessageFailureInfo", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfoInvoker")]
	public interface IMessageFailureInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/MessageFailureInfo", DoNotGenerateAcw=true)]
	internal class IMessageFailureInfoInvoker : global::Java.Lang.Object, IMessageFailureInfo {

		/// <summary>
		/// Static class reference obtained a single time for the type, used only by Validate's
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/messaging/MessageFailureInfo");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageFailureInfoInvoker); }
		}

		public static IMessageFailureInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMessageFailureInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of another Java type makes construction fail with InvalidCastException
			// before anything is wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.messaging.MessageFailureInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once, since it is zeroed right after, and
			// then lets the base class release the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageFailureInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the short-lived local class reference into a global one that outlives this
			// call, then deletes the local reference so it does not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
