/*
 * Wraps a Java object that implements the CallClient interface so that managed code can call it
 * through ICallClient. Each managed method looks up its Java method once per instance through the
 * runtime class reference taken in the constructor, turns its arguments into JNI values, makes the
 * call, and wraps any returned Call object as ICall. Each n_ method runs the other way: it turns
 * JNI arguments back into managed values and calls the same ICallClient member on the managed
 * object. The constructor must succeed before any call, and Dispose releases the class reference
 * those lookups use.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallClient", DoNotGenerateAcw=true)]
	internal class ICallClientInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Calling.ICallClient {

		/// <summary>
		/// Reference to the CallClient interface class, looked up once for the whole type; Validate
		/// uses it only for the instance-of test, and method lookups use the per-instance class_ref
		/// instead.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallClient");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, made in the constructor.
		/// Every GetMethodID lookup below reads it, so it must stay non-zero until Dispose clears
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base Java.Lang.Object the wrapped instance's own class rather than the static
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type to the base class as the managed side of the pairing with
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICallClientInvoker); }
		}

		/// <summary>
		/// Returns a managed ICallClient for a raw JNI handle. The transfer value says whether the
		/// wrapper takes over the handle's reference or leaves it with the caller.
		/// </summary>
		public static global::Com.Galvalia.Android.Rtc.Calling.ICallClient GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (handle, transfer);
		}

		/// <summary>
		/// Called inside the constructor's base(...) argument, so a handle of the wrong Java type
		/// is rejected before the base class takes any ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the real Java class of the handle next to the expected
			// interface, so a wrong cast shows both sides.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.CallClient"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base class releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// A zero reference is skipped, so a second Dispose or a failed construction does not
			// try to delete it again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Setting the reference to zero after deletion keeps later lookups and repeated
			// Dispose calls from using a freed reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first; if it throws, neither the base object nor class_ref is created.
		/// </summary>
		public ICallClientInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current native
			// frame, so it cannot be kept in a field as it is.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets the method lookups in later calls on any
			// frame use it.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, so it is
			// released at once to keep the local reference table small.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate that lets Java call into n_AddCallClientListener; it is created on
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first use and returns the same instance each later
		/// time. Every handler getter below follows this pattern for its own n_ method.
		/// </summary>
		static Delegate GetAddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler ()
		{
			// The cast to Action<IntPtr, IntPtr, IntPtr> matches the n_ method's JNI environment,
			// receiver and listener arguments and its void return.
			if (cb_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ == null)
				cb_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_);
			return cb_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
		}

		/// <summary>
		/// Entry point for a Java call: it finds the managed object behind the Java receiver, wraps
		/// the listener handle, and forwards to AddCallClientListener.
		/// </summary>
		static void n_AddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the reference owned by the Java caller, because JNI arguments
			// stay valid only for this call and the caller releases them.
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped the same way, so the managed listener does not take
			// ownership of the caller's reference.
			global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddCallClientListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addCallClientListener on this instance; zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
		/// <summary>
		/// Calls Java addCallClientListener with the listener passed directly as a JNI value.
		/// </summary>
		public unsafe void AddCallClientListener (global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0)
		{
			// The signature string takes one CallClientListener and returns void (V); it must
			// match the Java declaration exactly or the lookup fails.
			if (id_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ == IntPtr.Zero)
				id_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ = JNIEnv.GetMethodID (class_ref, "addCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V");
			// One stack-allocated JValue per Java parameter; the array exists only for the length
			// of this call.
			JValue* __args = stackalloc JValue [1];
			// The listener is converted straight from its managed wrapper, so no new local
			// reference is made here and nothing has to be deleted afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_, __args);
		}

		/// <summary>
		/// Callback delegate for the one-argument callConference, built on first request by the
		/// getter below.
		/// </summary>
		static Delegate cb_callConference_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallConference_Ljava_lang_String_Handler ()
		{
			if (cb_callConference_Ljava_lang_String_ == null)
				cb_callConference_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallConference_Ljava_lang_String_);
			return cb_callConference_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed string, calls CallConference, and gives the
		/// returned ICall back to Java as a JNI handle.
		/// </summary>
		static IntPtr n_CallConference_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result, which the Java side
			// then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallConference (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callConference(String); the overload that takes a Map has its own
		/// separate field.
		/// </summary>
		IntPtr id_callConference_Ljava_lang_String_;
		/// <summary>
		/// Starts a conference call by passing the string to Java callConference and wrapping the
		/// returned Call.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallConference (string p0)
		{
			if (id_callConference_Ljava_lang_String_ == IntPtr.Zero)
				id_callConference_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callConference", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			// NewString makes a Java string as a local reference that this method must delete
			// itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the local reference returned by Java to the new ICall
			// wrapper, so it is not deleted here.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callConference_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument string is deleted only after CallObjectMethod returns, because Java
			// reads it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callConference(String, Map); its delegate type takes one more
		/// IntPtr for the map.
		/// </summary>
		static Delegate cb_callConference_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallConference_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callConference_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callConference_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallConference_Ljava_lang_String_Ljava_util_Map_);
			return cb_callConference_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Same path as the one-argument handler, but the Java map is also wrapped as a
		/// string-to-string dictionary before the managed overload is called.
		/// </summary>
		static IntPtr n_CallConference_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the caller's map without taking over its
			// reference.
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallConference (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callConference(String, Map), looked up apart from the one-argument
		/// form because the JNI signatures differ.
		/// </summary>
		IntPtr id_callConference_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Same steps as the one-argument overload, plus converting the dictionary into a Java Map.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallConference (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callConference_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callConference_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callConference", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle builds a local reference to a Java Map for the dictionary; it has
			// to be deleted below like the string.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			// Two slots for two parameters: slot 0 holds the string and slot 1 the map, matching
			// the order in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callConference_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			// Both argument references are released after the call. The returned Call is already
			// owned by its wrapper, so it is left alone.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callPhoneNumber(String), built lazily like the others.
		/// </summary>
		static Delegate cb_callPhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallPhoneNumber_Ljava_lang_String_Handler ()
		{
			if (cb_callPhoneNumber_Ljava_lang_String_ == null)
				cb_callPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallPhoneNumber_Ljava_lang_String_);
			return cb_callPhoneNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string argument into a managed string and sends the ICall result back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_CallPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallPhoneNumber (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callPhoneNumber(String) on this instance.
		/// </summary>
		IntPtr id_callPhoneNumber_Ljava_lang_String_;
		/// <summary>
		/// Passes the string to Java callPhoneNumber and wraps the returned Call, using the same
		/// reference steps as CallConference.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallPhoneNumber (string p0)
		{
			if (id_callPhoneNumber_Ljava_lang_String_ == IntPtr.Zero)
				id_callPhoneNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callPhoneNumber", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callPhoneNumber_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callPhoneNumber(String, Map).
		/// </summary>
		static Delegate cb_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallPhoneNumber_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallPhoneNumber_Ljava_lang_String_Ljava_util_Map_);
			return cb_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking ownership and forwards to the two-argument
		/// CallPhoneNumber.
		/// </summary>
		static IntPtr n_CallPhoneNumber_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallPhoneNumber (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the map overload of callPhoneNumber.
		/// </summary>
		IntPtr id_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// For a number plus two entries in the map, two local references are made, passed in slots
		/// 0 and 1, and both are deleted once Java returns.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallPhoneNumber (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callPhoneNumber", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callSip(String).
		/// </summary>
		static Delegate cb_callSip_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallSip_Ljava_lang_String_Handler ()
		{
			if (cb_callSip_Ljava_lang_String_ == null)
				cb_callSip_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSip_Ljava_lang_String_);
			return cb_callSip_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed string, forwards to CallSip, and returns the result
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_CallSip_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallSip (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callSip(String).
		/// </summary>
		IntPtr id_callSip_Ljava_lang_String_;
		/// <summary>
		/// Calls Java callSip with one string and wraps the returned Call, transferring its local
		/// reference to the wrapper.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallSip (string p0)
		{
			if (id_callSip_Ljava_lang_String_ == IntPtr.Zero)
				id_callSip_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callSip", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callSip_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callSip(String, Map).
		/// </summary>
		static Delegate cb_callSip_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallSip_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callSip_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callSip_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSip_Ljava_lang_String_Ljava_util_Map_);
			return cb_callSip_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Two-argument handler for callSip; the map is exposed to managed code as an IDictionary
		/// view.
		/// </summary>
		static IntPtr n_CallSip_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallSip (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callSip(String, Map).
		/// </summary>
		IntPtr id_callSip_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Converts the string and dictionary into local references, calls Java, then deletes both
		/// after the result is wrapped.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallSip (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callSip_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callSip_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callSip", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callSip_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callUser(String).
		/// </summary>
		static Delegate cb_callUser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallUser_Ljava_lang_String_Handler ()
		{
			if (cb_callUser_Ljava_lang_String_ == null)
				cb_callUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallUser_Ljava_lang_String_);
			return cb_callUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java call of callUser to the managed CallUser and converts the ICall result
		/// into a JNI handle.
		/// </summary>
		static IntPtr n_CallUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallUser (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callUser(String).
		/// </summary>
		IntPtr id_callUser_Ljava_lang_String_;
		/// <summary>
		/// Calls Java callUser with one string and returns the wrapped Call.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallUser (string p0)
		{
			if (id_callUser_Ljava_lang_String_ == IntPtr.Zero)
				id_callUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callUser", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callUser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callUser(String, Map).
		/// </summary>
		static Delegate cb_callUser_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallUser_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callUser_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callUser_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallUser_Ljava_lang_String_Ljava_util_Map_);
			return cb_callUser_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Two-argument handler for callUser, with the same ownership rules as the other map
		/// handlers.
		/// </summary>
		static IntPtr n_CallUser_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallUser (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callUser(String, Map).
		/// </summary>
		IntPtr id_callUser_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// For example, with a user string and a dictionary of one entry, this makes a Java string
		/// and a Java map, fills the two JValue slots, calls Java, wraps the Call, and then deletes
		/// both local references.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallUser (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callUser_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callUser_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callUser", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callUser_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callUserVideo(String).
		/// </summary>
		static Delegate cb_callUserVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallUserVideo_Ljava_lang_String_Handler ()
		{
			if (cb_callUserVideo_Ljava_lang_String_ == null)
				cb_callUserVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallUserVideo_Ljava_lang_String_);
			return cb_callUserVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java call of callUserVideo to the managed CallUserVideo and returns its
		/// result as a local reference.
		/// </summary>
		static IntPtr n_CallUserVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallUserVideo (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callUserVideo(String).
		/// </summary>
		IntPtr id_callUserVideo_Ljava_lang_String_;
		/// <summary>
		/// Calls Java callUserVideo with one string; the reference steps are the same as in
		/// CallUser.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallUserVideo (string p0)
		{
			if (id_callUserVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_callUserVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callUserVideo", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callUserVideo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for callUserVideo(String, Map).
		/// </summary>
		static Delegate cb_callUserVideo_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallUserVideo_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callUserVideo_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callUserVideo_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallUserVideo_Ljava_lang_String_Ljava_util_Map_);
			return cb_callUserVideo_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Two-argument handler for callUserVideo; both Java arguments stay owned by the caller.
		/// </summary>
		static IntPtr n_CallUserVideo_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallUserVideo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for callUserVideo(String, Map).
		/// </summary>
		IntPtr id_callUserVideo_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Converts both arguments to local references, calls Java callUserVideo, wraps the result,
		/// and deletes both arguments.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallUserVideo (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callUserVideo_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callUserVideo_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callUserVideo", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_callUserVideo_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for getCall(String).
		/// </summary>
		static Delegate cb_getCall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCall_Ljava_lang_String_Handler ()
		{
			if (cb_getCall_Ljava_lang_String_ == null)
				cb_getCall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCall_Ljava_lang_String_);
			return cb_getCall_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java call of getCall to the managed GetCall and gives the result back to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetCall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCall (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCall(String).
		/// </summary>
		IntPtr id_getCall_Ljava_lang_String_;
		/// <summary>
		/// Looks up a Call through Java getCall with one string and wraps whatever object Java
		/// returns.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall GetCall (string p0)
		{
			if (id_getCall_Ljava_lang_String_ == IntPtr.Zero)
				id_getCall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCall", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod (Handle, id_getCall_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for removeCallClientListener, built lazily like the add counterpart.
		/// </summary>
		static Delegate cb_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
#pragma warning disable 0169
		static Delegate GetRemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler ()
		{
			if (cb_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ == null)
				cb_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_);
			return cb_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
		}

		/// <summary>
		/// Wraps the Java receiver and listener without taking ownership and forwards to
		/// RemoveCallClientListener.
		/// </summary>
		static void n_RemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveCallClientListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for removeCallClientListener.
		/// </summary>
		IntPtr id_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
		/// <summary>
		/// Mirror of AddCallClientListener: it passes the listener to Java removeCallClientListener
		/// and returns nothing.
		/// </summary>
		public unsafe void RemoveCallClientListener (global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0)
		{
			if (id_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ == IntPtr.Zero)
				id_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ = JNIEnv.GetMethodID (class_ref, "removeCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			// As in the add method, the listener goes in directly with no local reference made, so
			// there is nothing to delete after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_, __args);
		}

		/// <summary>
		/// Callback delegate for setRespectNativeCalls; its delegate type carries the value as a
		/// bool instead of an IntPtr.
		/// </summary>
		static Delegate cb_setRespectNativeCalls_Z;
#pragma warning disable 0169
		static Delegate GetSetRespectNativeCalls_ZHandler ()
		{
			if (cb_setRespectNativeCalls_Z == null)
				cb_setRespectNativeCalls_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRespectNativeCalls_Z);
			return cb_setRespectNativeCalls_Z;
		}

		/// <summary>
		/// The bool arrives already converted, so only the receiver has to be wrapped before
		/// forwarding.
		/// </summary>
		static void n_SetRespectNativeCalls_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRespectNativeCalls (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setRespectNativeCalls.
		/// </summary>
		IntPtr id_setRespectNativeCalls_Z;
		/// <summary>
		/// Sends one boolean flag to Java setRespectNativeCalls. No object references are made, so
		/// nothing is deleted afterwards.
		/// </summary>
		public unsafe void SetRespectNativeCalls (bool p0)
		{
			if (id_setRespectNativeCalls_Z == IntPtr.Zero)
				id_setRespectNativeCalls_Z = JNIEnv.GetMethodID (class_ref, "setRespectNativeCalls", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setRespectNativeCalls_Z, __args);
		}

	}
}
