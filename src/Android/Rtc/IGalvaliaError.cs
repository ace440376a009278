/*
 * Exposes the Java type com/galvalia/android/rtc/GalvaliaError to .NET as an interface with no
 * members, plus an invoker that wraps a raw Java handle behind that interface. GetObject returns
 * the managed peer for a handle. The constructor first checks the handle's type, then pins the
 * object's runtime class with a global reference that ThresholdClass reports. Dispose releases
 * that reference before the base disposal runs.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaError", "", "Com.Galvalia.Android.Rtc.IGalvaliaErrorInvoker")]
	public interface IGalvaliaError : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaError", DoNotGenerateAcw=true)]
	internal class IGalvaliaErrorInvoker : global::Java.Lang.Object, IGalvaliaError {

		/// <summary>
		/// Resolved once when the type initialises and used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/GalvaliaError");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaErrorInvoker); }
		}

		public static IGalvaliaError GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGalvaliaError> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaError"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a repeated Dispose skip DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
