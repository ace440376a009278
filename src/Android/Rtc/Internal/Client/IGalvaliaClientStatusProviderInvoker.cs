/*
 * Wraps a Java GalvaliaClientStatusProvider so it can be read through
 * IGalvaliaClientStatusProvider as four boolean properties: IsDisposed, IsStarted,
 * IsSupportCalling and IsSupportMessaging. Each property follows one pattern in both directions. A
 * static handler getter caches a delegate to an n_ method, which Java calls to read the property
 * from a managed implementation. The instance getter calls the Java method through a method ID
 * cached per instance. All the method IDs are looked up on the class reference the constructor
 * pins, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client {

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/GalvaliaClientStatusProvider", DoNotGenerateAcw=true)]
	internal class IGalvaliaClientStatusProviderInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/GalvaliaClientStatusProvider");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaClientStatusProviderInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.client.GalvaliaClientStatusProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaClientStatusProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The handle is read through a cast to Java.Lang.Object, which names the base class's
			// Handle explicitly.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isDisposed;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once, on the first request, and kept in cb_isDisposed; later
		/// requests return the same object.
		/// </summary>
		static Delegate GetIsDisposedHandler ()
		{
			if (cb_isDisposed == null)
				cb_isDisposed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisposed);
			return cb_isDisposed;
		}

		/// <summary>
		/// Entry point from Java. The receiver handle is borrowed without taking ownership, and the
		/// managed property's value is returned as the JNI boolean result.
		/// </summary>
		static bool n_IsDisposed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisposed;
		}
#pragma warning restore 0169

		IntPtr id_isDisposed;
		public unsafe bool IsDisposed {
			get {
				// Looked up once per instance. The signature ()Z means no parameters and a boolean
				// return.
				if (id_isDisposed == IntPtr.Zero)
					id_isDisposed = JNIEnv.GetMethodID (class_ref, "isDisposed", "()Z");
				// Each read calls into Java, so the value reflects the Java object's state at that
				// moment rather than a cached copy.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isDisposed);
			}
		}

		static Delegate cb_isStarted;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy caching as the other handlers, here for the isStarted callback.
		/// </summary>
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarted);
			return cb_isStarted;
		}

		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStarted;
		}
#pragma warning restore 0169

		IntPtr id_isStarted;
		public unsafe bool IsStarted {
			get {
				// The isStarted method ID is resolved on the first read and reused afterwards.
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isStarted);
			}
		}

		static Delegate cb_isSupportCalling;
#pragma warning disable 0169
		static Delegate GetIsSupportCallingHandler ()
		{
			if (cb_isSupportCalling == null)
				cb_isSupportCalling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupportCalling);
			return cb_isSupportCalling;
		}

		/// <summary>
		/// Borrows the receiver handle and returns the managed implementation's IsSupportCalling
		/// value to Java.
		/// </summary>
		static bool n_IsSupportCalling (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupportCalling;
		}
#pragma warning restore 0169

		IntPtr id_isSupportCalling;
		public unsafe bool IsSupportCalling {
			get {
				if (id_isSupportCalling == IntPtr.Zero)
					id_isSupportCalling = JNIEnv.GetMethodID (class_ref, "isSupportCalling", "()Z");
				// Invokes the Java isSupportCalling method on this wrapper's handle each time the
				// property is read.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isSupportCalling);
			}
		}

		static Delegate cb_isSupportMessaging;
#pragma warning disable 0169
		static Delegate GetIsSupportMessagingHandler ()
		{
			// Caches the delegate for the isSupportMessaging callback on the first request.
			if (cb_isSupportMessaging == null)
				cb_isSupportMessaging = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupportMessaging);
			return cb_isSupportMessaging;
		}

		static bool n_IsSupportMessaging (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupportMessaging;
		}
#pragma warning restore 0169

		IntPtr id_isSupportMessaging;
		public unsafe bool IsSupportMessaging {
			get {
				// The lookup uses the class reference pinned in the constructor, taken from the
				// object's runtime class.
				if (id_isSupportMessaging == IntPtr.Zero)
					id_isSupportMessaging = JNIEnv.GetMethodID (class_ref, "isSupportMessaging", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isSupportMessaging);
			}
		}

	}
}
