/*
 * Declares ICall as a memberless binding of the Java Call type. ICallInvoker wraps a Java Call
 * object that has no managed peer: it checks the handle's class when constructed, holds a global
 * reference to that object's concrete class, and frees it on Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/Call", "", "Com.Galvalia.Android.Rtc.Calling.ICallInvoker")]
	public interface ICall : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/Call", DoNotGenerateAcw=true)]
	internal class ICallInvoker : global::Java.Lang.Object, ICall {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/Call");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallInvoker); }
		}

		public static ICall GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICall> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base-constructor argument, so a handle that is not a Call
			// throws InvalidCastException before Java.Lang.Object stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.Call"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from freeing the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
