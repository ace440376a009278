/*
 * Bridges the Java interface com.galvalia.android.rtc.video.VideoCallListener to its managed
 * counterpart in both directions over JNI. Each of its seven listener callbacks follows one
 * pattern: a static cached delegate built on first request by a Get…Handler method, a static n_
 * method that turns raw JNI handles into managed objects and forwards to a managed
 * IVideoCallListener, and an instance method that resolves and caches a Java method ID, then
 * invokes it on the wrapped Java object. The constructor checks the handle against the interface
 * and keeps a global reference to the object's concrete class, which every method-ID lookup uses
 * and Dispose releases.
 */
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Calling;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Galvalia.Android.Rtc.Video
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated for this type; it only
	/// binds to the existing Java interface under the registered name.
	/// </summary>
	[Register ("com/galvalia/android/rtc/video/VideoCallListener", DoNotGenerateAcw=true)]
	internal class IVideoCallListenerInvoker : Java.Lang.Object, IVideoCallListener
	{
		/// <summary>
		/// Interface class reference, resolved once when the type is initialized and shared by all
		/// instances; only Validate uses it, while method IDs are resolved against the per-instance
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoCallListener");

		/// <summary>
		/// Reports the object's concrete runtime class held in class_ref, not the interface class
		/// in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoCallListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, set in the constructor and
		/// zeroed by Dispose; every GetMethodID call below resolves against it, so calling a
		/// listener method after Dispose would pass a zero class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed IVideoCallListener for the handle, with ownership of the JNI reference
		/// handled as transfer specifies.
		/// </summary>
		public static Com.Galvalia.Android.Rtc.Video.IVideoCallListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoCallListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object that does not implement the
		/// interface is rejected before any wrapper takes over the handle; the message names the
		/// object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.video.VideoCallListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before the base releases the object handle; zeroing
		/// it makes a second Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoCallListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is dropped at once
			// to avoid using up local-reference slots.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared across all instances; stays null until the first handler request, after which the
		/// same delegate is returned.
		/// </summary>
		static Delegate cb_onVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the n_ method so it can serve as a JNI native
		/// callback, with managed exceptions marshaled back to Java.
		/// </summary>
		static Delegate GetOnVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Java-to-managed path: jnienv and native__this identify the calling Java object,
		/// native_p0 is the Call argument; DoNotTransfer is used because these references belong to
		/// the JNI caller and must not be released here.
		/// </summary>
		static void n_OnVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Video.IVideoCallListener __this = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICall p0 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackAdded (p0);
		}

		/// <summary>
		/// Per-instance method ID cache; zero until the first call, then reused, so the name and
		/// signature lookup happens once per wrapper.
		/// </summary>
		IntPtr id_onVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Managed-to-Java path: the JNI signature says the method takes one Call and returns void,
		/// so a single JValue slot built from p0 is passed to CallVoidMethod on the wrapped object.
		/// </summary>
		public unsafe void OnVideoTrackAdded (Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackAdded", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Same lazily built delegate cache as above, here for the onVideoTrackPaused callback.
		/// </summary>
		static Delegate cb_onVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Converts the raw Java handles without taking ownership, then forwards to the managed
		/// OnVideoTrackPaused.
		/// </summary>
		static void n_OnVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Video.IVideoCallListener __this = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICall p0 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackPaused (p0);
		}

		IntPtr id_onVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Looks up onVideoTrackPaused once per instance, then calls it with the Call in a
		/// one-element argument block.
		/// </summary>
		public unsafe void OnVideoTrackPaused (Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackPaused", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Delegate cache for onVideoTrackResumed, created on first request.
		/// </summary>
		static Delegate cb_onVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Forwards a Java onVideoTrackResumed callback to the managed listener after wrapping both
		/// handles.
		/// </summary>
		static void n_OnVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Video.IVideoCallListener __this = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICall p0 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackResumed (p0);
		}

		IntPtr id_onVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Invokes Java onVideoTrackResumed; the ID lookup needs class_ref, so it must run before
		/// Dispose.
		/// </summary>
		public unsafe void OnVideoTrackResumed (Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackResumed", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Delegate cache for onCallEnded, built the same way as the others.
		/// </summary>
		static Delegate cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnCallEnded_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallEnded_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Wraps the JNI this and Call handles and dispatches to the managed OnCallEnded.
		/// </summary>
		static void n_OnCallEnded_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Video.IVideoCallListener __this = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICall p0 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallEnded (p0);
		}

		IntPtr id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Resolves onCallEnded with the one-Call, void-return signature and calls it on the
		/// wrapped object.
		/// </summary>
		public unsafe void OnCallEnded (Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallEnded", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Delegate cache for onCallEstablished.
		/// </summary>
		static Delegate cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Forwards Java onCallEstablished to the managed implementation without taking ownership
		/// of either reference.
		/// </summary>
		static void n_OnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Video.IVideoCallListener __this = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICall p0 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallEstablished (p0);
		}

		IntPtr id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Caches the onCallEstablished method ID on first use, then passes p0 as the single
		/// argument.
		/// </summary>
		public unsafe void OnCallEstablished (Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallEstablished", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// Delegate cache for onCallProgressing.
		/// </summary>
		static Delegate cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
		static Delegate GetOnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Dispatches Java onCallProgressing to the managed listener.
		/// </summary>
		static void n_OnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvalia.Android.Rtc.Video.IVideoCallListener __this = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICall p0 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallProgressing (p0);
		}

		IntPtr id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
		/// <summary>
		/// Calls Java onCallProgressing with the Call wrapped in one JValue.
		/// </summary>
		public unsafe void OnCallProgressing (Com.Galvalia.Android.Rtc.Calling.ICall p0)
		{
			if (id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallProgressing", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		/// <summary>
		/// The only two-argument callback, so its delegate type takes four pointers: the
		/// environment, this, the Call and the List.
		/// </summary>
		static Delegate cb_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_;
		static Delegate GetOnShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_Handler ()
		{
			if (cb_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ == null)
				cb_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_);
			return cb_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_;
		}

		/// <summary>
		/// Same pattern as the one-argument callbacks, plus a java.util.List handle in native_p1.
		/// </summary>
		static void n_OnShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Galvalia.Android.Rtc.Video.IVideoCallListener __this = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Calling.ICall p0 = Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Exposes the Java list as IList<IPushPair> without taking ownership of its reference,
			// so the list stays owned by the Java caller.
			IList<IPushPair> p1 = global::Android.Runtime.JavaList<IPushPair>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnShouldSendPushNotification (p0, p1);
		}

		IntPtr id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_;
		/// <summary>
		/// Signature (Call, List) returning void; the list needs an explicit conversion to a Java
		/// reference, unlike the Call, which JValue wraps directly.
		/// </summary>
		public unsafe void OnShouldSendPushNotification (Com.Galvalia.Android.Rtc.Calling.ICall p0, IList<IPushPair> p1)
		{
			if (id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ == IntPtr.Zero)
				id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onShouldSendPushNotification", "(Lcom/galvalia/android/rtc/calling/Call;Ljava/util/List;)V");
			// Produces a local JNI reference to a Java list for p1; it is created before the
			// argument block because the block holds the raw handle, not the managed list.
			IntPtr native_p1 = global::Android.Runtime.JavaList<IPushPair>.ToLocalJniHandle (p1);
			// Two slots, in signature order: the Call first, then the list.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_, __args);
			// Releases the local list reference after the call returns; without this, repeated
			// calls from one native frame would pile up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
