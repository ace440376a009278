/*
 * Bridges the capturer observer interface both ways. Managed calls reach a Java implementation
 * through per-instance method IDs, and calls from Java reach a managed implementation through the
 * static n_ handlers. Setup and teardown match the camera switch handler invoker: validate against
 * the interface class, hold a global reference to the concrete class, and release it in Dispose.
 * The two frame callbacks also carry arrays, which are copied across JNI and copied back after
 * each call, so changes made on the other side reach the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Webrtc.Galvalia {

	[global::Android.Runtime.Register ("org/webrtc/galvalia/VideoCapturer$CapturerObserver", DoNotGenerateAcw=true)]
	internal class IVideoCapturerCapturerObserverInvoker : global::Java.Lang.Object, IVideoCapturerCapturerObserver {

		/// <summary>
		/// The interface class, resolved once for the type; Validate checks handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/webrtc/galvalia/VideoCapturer$CapturerObserver");

		/// <summary>
		/// Returns the concrete class held in class_ref, which the constructor sets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoCapturerCapturerObserverInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance.
		/// </summary>
		IntPtr class_ref;

		public static IVideoCapturerCapturerObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoCapturerCapturerObserver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the actual Java class when the object does not
			// implement the interface, before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.VideoCapturer.CapturerObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference once and zeroes the field, so a repeated Dispose does
			// nothing more here.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoCapturerCapturerObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, so class_ref
			// stays valid beyond the current native call.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onByteBufferFrameCaptured_arrayBIIIJ;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and reuses it. Its shape mirrors the Java
		/// signature: the two standard handles, the array handle, three ints and a long.
		/// </summary>
		static Delegate GetOnByteBufferFrameCaptured_arrayBIIIJHandler ()
		{
			if (cb_onByteBufferFrameCaptured_arrayBIIIJ == null)
				cb_onByteBufferFrameCaptured_arrayBIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, long>) n_OnByteBufferFrameCaptured_arrayBIIIJ);
			return cb_onByteBufferFrameCaptured_arrayBIIIJ;
		}

		static void n_OnByteBufferFrameCaptured_arrayBIIIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, long p4)
		{
			global::Org.Webrtc.Galvalia.IVideoCapturerCapturerObserver __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.IVideoCapturerCapturerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed copy of the Java byte array without taking over the caller's
			// reference.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnByteBufferFrameCaptured (p0, p1, p2, p3, p4);
			// After the handler runs, the managed array is written back into the Java array. A
			// change the handler makes, such as setting element 0 to 255, therefore reaches the
			// Java caller. The copy is skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance method ID, resolved once against this wrapper's class_ref.
		/// </summary>
		IntPtr id_onByteBufferFrameCaptured_arrayBIIIJ;
		public unsafe void OnByteBufferFrameCaptured (byte[] p0, int p1, int p2, int p3, long p4)
		{
			// In ([BIIIJ)V, [B is the byte array, III the three ints, J the long and V the void
			// result. These match the five JValue slots filled below.
			if (id_onByteBufferFrameCaptured_arrayBIIIJ == IntPtr.Zero)
				id_onByteBufferFrameCaptured_arrayBIIIJ = JNIEnv.GetMethodID (class_ref, "onByteBufferFrameCaptured", "([BIIIJ)V");
			// The managed bytes are copied into a new Java array, which is passed as the first
			// argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onByteBufferFrameCaptured_arrayBIIIJ, __args);
			// After the call, the Java array is copied back into p0 so changes made on the Java
			// side are visible, and then its local reference is released.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onCapturerStarted_Z;
#pragma warning disable 0169
		static Delegate GetOnCapturerStarted_ZHandler ()
		{
			if (cb_onCapturerStarted_Z == null)
				cb_onCapturerStarted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnCapturerStarted_Z);
			return cb_onCapturerStarted_Z;
		}

		/// <summary>
		/// A JNI boolean arrives as a bool, so the handler only wraps the Java this and forwards
		/// the flag.
		/// </summary>
		static void n_OnCapturerStarted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Webrtc.Galvalia.IVideoCapturerCapturerObserver __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.IVideoCapturerCapturerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCapturerStarted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCapturerStarted_Z;
		public unsafe void OnCapturerStarted (bool p0)
		{
			if (id_onCapturerStarted_Z == IntPtr.Zero)
				id_onCapturerStarted_Z = JNIEnv.GetMethodID (class_ref, "onCapturerStarted", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCapturerStarted_Z, __args);
		}

		static Delegate cb_onOutputFormatRequest_III;
#pragma warning disable 0169
		static Delegate GetOnOutputFormatRequest_IIIHandler ()
		{
			if (cb_onOutputFormatRequest_III == null)
				cb_onOutputFormatRequest_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnOutputFormatRequest_III);
			return cb_onOutputFormatRequest_III;
		}

		/// <summary>
		/// Primitive ints arrive unchanged, so the handler wraps the Java this and forwards p0, p1
		/// and p2 in order.
		/// </summary>
		static void n_OnOutputFormatRequest_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Org.Webrtc.Galvalia.IVideoCapturerCapturerObserver __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.IVideoCapturerCapturerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOutputFormatRequest (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onOutputFormatRequest_III;
		public unsafe void OnOutputFormatRequest (int p0, int p1, int p2)
		{
			if (id_onOutputFormatRequest_III == IntPtr.Zero)
				id_onOutputFormatRequest_III = JNIEnv.GetMethodID (class_ref, "onOutputFormatRequest", "(III)V");
			// JNI reads the slots by position against (III)V, so they are filled in declaration
			// order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOutputFormatRequest_III, __args);
		}

		static Delegate cb_onTextureFrameCaptured_IIIarrayFIJ;
#pragma warning disable 0169
		/// <summary>
		/// The IntPtr in the fourth parameter position carries the float array handle, matching the
		/// [F in (III[FIJ)V.
		/// </summary>
		static Delegate GetOnTextureFrameCaptured_IIIarrayFIJHandler ()
		{
			if (cb_onTextureFrameCaptured_IIIarrayFIJ == null)
				cb_onTextureFrameCaptured_IIIarrayFIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int, long>) n_OnTextureFrameCaptured_IIIarrayFIJ);
			return cb_onTextureFrameCaptured_IIIarrayFIJ;
		}

		static void n_OnTextureFrameCaptured_IIIarrayFIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, int p4, long p5)
		{
			global::Org.Webrtc.Galvalia.IVideoCapturerCapturerObserver __this = global::Java.Lang.Object.GetObject<global::Org.Webrtc.Galvalia.IVideoCapturerCapturerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java float array into a managed array; the caller keeps its reference.
			float[] p3 = (float[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.OnTextureFrameCaptured (p0, p1, p2, p3, p4, p5);
			// Writes the handler's changes back into the Java array, as the byte callback does;
			// skipped when p3 is null.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		IntPtr id_onTextureFrameCaptured_IIIarrayFIJ;
		public unsafe void OnTextureFrameCaptured (int p0, int p1, int p2, float[] p3, int p4, long p5)
		{
			if (id_onTextureFrameCaptured_IIIarrayFIJ == IntPtr.Zero)
				id_onTextureFrameCaptured_IIIarrayFIJ = JNIEnv.GetMethodID (class_ref, "onTextureFrameCaptured", "(III[FIJ)V");
			// The float array is copied into a new Java array, which goes into the fourth of the
			// six slots.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTextureFrameCaptured_IIIarrayFIJ, __args);
			// After the call, the Java array's contents are copied back into p3 and its local
			// reference is deleted.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
