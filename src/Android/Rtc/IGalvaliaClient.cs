/*
 * Binds the Java GalvaliaClient interface as IGalvaliaClient and supplies IGalvaliaClientInvoker,
 * which the interface's Register attribute names as the type to build when a Java client reaches
 * managed code without a peer. The invoker checks the object's class, holds a global reference to
 * its concrete class from construction until Dispose, and adds no calls of its own.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='GalvaliaClient']"
	/// <summary>
	/// The client the GalvaliaClientListener callbacks name. No member of it is called from
	/// managed code here, so only the type is bound.
	/// </summary>
	[Register ("com/galvalia/android/rtc/GalvaliaClient", "", "Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker")]
	public partial interface IGalvaliaClient : IJavaObject, IDisposable {
	}

	/// <summary>
	/// Wraps a Java GalvaliaClient that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaClient", DoNotGenerateAcw=true)]
	internal class IGalvaliaClientInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IGalvaliaClient {

		/// <summary>
		/// Interface class that Validate uses to reject handles of other types.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/GalvaliaClient");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaClientInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.IGalvaliaClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the actual Java class, before the base
			// constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaClient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and zeroed so a second Dispose does not delete the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class to a global reference so it outlives this constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
