/*
 * Wraps a Java object of the type named in the Register attribute so managed code can call its
 * sleep(long) method, and lets Java calls to sleep reach a managed implementation. Construction
 * validates the handle and keeps a global reference to the object's runtime class, Sleep looks up
 * its method ID on first use, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/interface[@name='Sleepable']"
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/client/Sleepable", DoNotGenerateAcw=true)]
	internal class ISleepableInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable {

		/// <summary>
		/// Found once per type; only Validate uses it, to test whether a handle is an instance of
		/// the Java type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/Sleepable");

		public static new global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.client.Sleepable"));
			return handle;
		}

		/// <summary>
		/// Setting the field to zero after the delete makes a repeat Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor takes the handle; the runtime class is then
		/// kept as a global reference and its local copy freed.
		/// </summary>
		public ISleepableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISleepableInvoker); }
		}

		static Delegate cb_sleep_J;
#pragma warning disable 0169
		static Delegate GetSleep_JHandler ()
		{
			if (cb_sleep_J == null)
				cb_sleep_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Sleep_J);
			return cb_sleep_J;
		}

		/// <summary>
		/// A Java long arrives as a C# long unchanged, so there is nothing to convert or delete,
		/// unlike the string-taking wrappers.
		/// </summary>
		static void n_Sleep_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sleep (p0);
		}
#pragma warning restore 0169

		IntPtr id_sleep_J;
		/// <summary>
		/// Signature (J)V is one long and no result; for Sleep(250) the single JValue slot holds
		/// 250, and no local reference is created, so none is deleted afterwards.
		/// </summary>
		public unsafe void Sleep (long p0)
		{
			if (id_sleep_J == IntPtr.Zero)
				id_sleep_J = JNIEnv.GetMethodID (class_ref, "sleep", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sleep_J, __args);
		}

	}
}
