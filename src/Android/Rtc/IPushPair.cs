/*
 * Binds com/galvalia/android/rtc/PushPair as a .NET interface with no members, together with an
 * invoker class that lets a Java handle of that type be used through the interface. Validate runs
 * inside the base-constructor call, so a handle of another class throws InvalidCastException
 * before any wrapping happens. After that, the constructor holds a global reference to the
 * object's class until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/PushPair", "", "Com.Galvalia.Android.Rtc.IPushPairInvoker")]
	public interface IPushPair : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/PushPair", DoNotGenerateAcw=true)]
	internal class IPushPairInvoker : global::Java.Lang.Object, IPushPair {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/PushPair");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPushPairInvoker); }
		}

		public static IPushPair GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushPair> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.PushPair"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushPairInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is valid only during the current JNI call frame, so it is promoted
			// to a global one and the local reference is freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
