/*
 * Exposes a Java DefaultCallDetails object to .NET through JNI as an ICallDetails, with read-only
 * properties for duration, end cause, started, established and ended times, error and whether
 * video was offered. Each property getter finds its Java method ID once, keeps it in a static
 * field shared by all instances, and calls that method on Handle. When the runtime type is a
 * managed subclass, the getter calls the Java implementation nonvirtually. Each property also has
 * a static n_ callback and a handler factory named in its Register attribute, so Java-side calls
 * can reach the managed property and any override of it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/DefaultCallDetails", DoNotGenerateAcw=true)]
	public class DefaultCallDetails : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Calling.ICallDetails {

		/// <summary>
		/// Shared by all instances and starts as IntPtr.Zero; JNIEnv.FindClass fills it on the
		/// first read of class_ref, and later reads return the stored reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/DefaultCallDetails", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters compare GetType() with ThresholdType to tell this exact class from a managed
		/// subclass. For a subclass, they call the Java method nonvirtually on ThresholdClass. A
		/// virtual call from base.Duration in an override could dispatch back into that same
		/// override and recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultCallDetails); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over
		/// javaReference or leaves its ownership with the caller.
		/// </summary>
		protected DefaultCallDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the SessionDetails overload; it stays zero until the first
		/// direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_natives_SessionDetails_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']/constructor[@name='DefaultCallDetails' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionDetails']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/natives/SessionDetails;)V", "")]
		public unsafe DefaultCallDetails (global::Com.Galvalia.Android.Rtc.Internal.Natives.SessionDetails p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this wrapper, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds the single constructor argument on the stack; a null p0 is passed to Java
				// as a null reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// For a managed subclass, the Java object is created from the runtime type and the
				// signature string. That instantiates the subclass's own Java class rather than
				// DefaultCallDetails, and the cached ID is not used.
				if (GetType () != typeof (DefaultCallDetails)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/natives/SessionDetails;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: StartCreateInstance allocates and SetHandle
					// attaches the new reference, then this call runs the Java constructor with
					// the same arguments.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/natives/SessionDetails;)V", __args);
					return;
				}

				// The lookup happens once; every later construction of this exact type reuses the
				// stored ID.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_natives_SessionDetails_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_natives_SessionDetails_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/natives/SessionDetails;)V");
				// TransferLocalRef gives the local reference returned by StartCreateInstance to
				// this wrapper, which keeps it as its Handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_natives_SessionDetails_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_natives_SessionDetails_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the JNI-callable delegate for getDuration, so GetGetDurationHandler builds it
		/// only once however often the runtime asks for it.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Entry point for Java calling getDuration on a managed peer. It looks up the existing
		/// wrapper for native__this without taking ownership and reads Duration, so a subclass
		/// override supplies the value.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDuration with signature ()I, which maps the Java int to a C# int.
		/// </summary>
		static IntPtr id_getDuration;
		public virtual unsafe int Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
				try {

					// For example, a subclass that overrides Duration and calls base.Duration
					// takes the nonvirtual branch. Its method ID is looked up again on each call
					// rather than read from id_getDuration.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getDuration);
					else
						return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (Handle,  ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getEndCause;
#pragma warning disable 0169
		static Delegate GetGetEndCauseHandler ()
		{
			if (cb_getEndCause == null)
				cb_getEndCause = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndCause);
			return cb_getEndCause;
		}

		/// <summary>
		/// Returns EndCause to Java as a new local JNI reference built from the managed wrapper's
		/// handle.
		/// </summary>
		static IntPtr n_GetEndCause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndCause);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEndCause, which returns a Java object reference of type CallEndCause.
		/// </summary>
		static IntPtr id_getEndCause;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Calling.CallEndCause EndCause {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']/method[@name='getEndCause' and count(parameter)=0]"
			[Register ("getEndCause", "()Lcom/galvalia/android/rtc/calling/CallEndCause;", "GetGetEndCauseHandler")]
			get {
				if (id_getEndCause == IntPtr.Zero)
					id_getEndCause = JNIEnv.GetMethodID (class_ref, "getEndCause", "()Lcom/galvalia/android/rtc/calling/CallEndCause;");
				try {

					// GetObject with TransferLocalRef makes the returned wrapper own the local
					// reference that CallObjectMethod produced, so that reference is not left for
					// the caller to release.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.CallObjectMethod  (Handle, id_getEndCause), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getEndCause", "()Lcom/galvalia/android/rtc/calling/CallEndCause;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getEndedTime, filled on the first call to GetGetEndedTimeHandler.
		/// </summary>
		static Delegate cb_getEndedTime;
#pragma warning disable 0169
		static Delegate GetGetEndedTimeHandler ()
		{
			if (cb_getEndedTime == null)
				cb_getEndedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEndedTime);
			return cb_getEndedTime;
		}

		/// <summary>
		/// Java-to-managed callback for getEndedTime. It resolves the peer for native__this without
		/// ownership transfer and returns EndedTime as a long.
		/// </summary>
		static long n_GetEndedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EndedTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEndedTime with signature ()J, which maps the Java long to a C# long.
		/// </summary>
		static IntPtr id_getEndedTime;
		public virtual unsafe long EndedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']/method[@name='getEndedTime' and count(parameter)=0]"
			[Register ("getEndedTime", "()J", "GetGetEndedTimeHandler")]
			get {
				if (id_getEndedTime == IntPtr.Zero)
					id_getEndedTime = JNIEnv.GetMethodID (class_ref, "getEndedTime", "()J");
				try {

					// Same dispatch as Duration: a direct call for this exact type, a nonvirtual
					// call on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JNIEnv.CallLongMethod (Handle, id_getEndedTime);
					else
						return global::Android.Runtime.JNIEnv.CallNonvirtualLongMethod (Handle,  ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getEndedTime", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getError; the JNI callback returns a reference, so its return type is
		/// IntPtr.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Converts the managed Error value back to a local JNI reference before handing it to
		/// Java.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getError, typed by the Java class in its signature although the property
		/// is exposed through the error interface.
		/// </summary>
		static IntPtr id_getError;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.IGalvaliaError Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Lcom/galvalia/android/rtc/GalvaliaError;", "GetGetErrorHandler")]
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/galvalia/android/rtc/GalvaliaError;");
				try {

					// Wrapped through the IGalvaliaError interface, so callers get an interface
					// object rather than a concrete Java class.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/galvalia/android/rtc/GalvaliaError;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getEstablishedTime, created once on the first request.
		/// </summary>
		static Delegate cb_getEstablishedTime;
#pragma warning disable 0169
		static Delegate GetGetEstablishedTimeHandler ()
		{
			if (cb_getEstablishedTime == null)
				cb_getEstablishedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEstablishedTime);
			return cb_getEstablishedTime;
		}

		/// <summary>
		/// Java-side calls to getEstablishedTime on a managed peer arrive here and read
		/// EstablishedTime, so overrides take effect.
		/// </summary>
		static long n_GetEstablishedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EstablishedTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEstablishedTime with signature ()J, returned as a C# long.
		/// </summary>
		static IntPtr id_getEstablishedTime;
		public virtual unsafe long EstablishedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']/method[@name='getEstablishedTime' and count(parameter)=0]"
			[Register ("getEstablishedTime", "()J", "GetGetEstablishedTimeHandler")]
			get {
				if (id_getEstablishedTime == IntPtr.Zero)
					id_getEstablishedTime = JNIEnv.GetMethodID (class_ref, "getEstablishedTime", "()J");
				try {

					// Uses the same subclass check as the other getters, so an override calling
					// the base getter does not re-enter itself.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JNIEnv.CallLongMethod (Handle, id_getEstablishedTime);
					else
						return global::Android.Runtime.JNIEnv.CallNonvirtualLongMethod (Handle,  ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getEstablishedTime", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isVideoOffered; the callback signature returns bool.
		/// </summary>
		static Delegate cb_isVideoOffered;
#pragma warning disable 0169
		static Delegate GetIsVideoOfferedHandler ()
		{
			if (cb_isVideoOffered == null)
				cb_isVideoOffered = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVideoOffered);
			return cb_isVideoOffered;
		}

		/// <summary>
		/// Entry point for Java calling isVideoOffered on a managed peer; it returns IsVideoOffered
		/// from the resolved wrapper.
		/// </summary>
		static bool n_IsVideoOffered (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVideoOffered;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isVideoOffered with signature ()Z, the Java boolean mapped to a C# bool.
		/// </summary>
		static IntPtr id_isVideoOffered;
		public virtual unsafe bool IsVideoOffered {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']/method[@name='isVideoOffered' and count(parameter)=0]"
			[Register ("isVideoOffered", "()Z", "GetIsVideoOfferedHandler")]
			get {
				if (id_isVideoOffered == IntPtr.Zero)
					id_isVideoOffered = JNIEnv.GetMethodID (class_ref, "isVideoOffered", "()Z");
				try {

					// CallBooleanMethod for this exact type, or the nonvirtual boolean call
					// through ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isVideoOffered);
					else
						return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle,  ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isVideoOffered", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getStartedTime, created once on the first handler request.
		/// </summary>
		static Delegate cb_getStartedTime;
#pragma warning disable 0169
		static Delegate GetGetStartedTimeHandler ()
		{
			if (cb_getStartedTime == null)
				cb_getStartedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartedTime);
			return cb_getStartedTime;
		}

		/// <summary>
		/// Java-to-managed callback for getStartedTime. It resolves the peer without taking
		/// ownership and returns StartedTime.
		/// </summary>
		static long n_GetStartedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.DefaultCallDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartedTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStartedTime with signature ()J, returned as a C# long.
		/// </summary>
		static IntPtr id_getStartedTime;
		public virtual unsafe long StartedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='DefaultCallDetails']/method[@name='getStartedTime' and count(parameter)=0]"
			[Register ("getStartedTime", "()J", "GetGetStartedTimeHandler")]
			get {
				if (id_getStartedTime == IntPtr.Zero)
					id_getStartedTime = JNIEnv.GetMethodID (class_ref, "getStartedTime", "()J");
				try {

					// Same dispatch as the other time getters: a direct long call for this exact
					// type, a nonvirtual long call on ThresholdClass otherwise.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JNIEnv.CallLongMethod (Handle, id_getStartedTime);
					else
						return global::Android.Runtime.JNIEnv.CallNonvirtualLongMethod (Handle,  ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getStartedTime", "()J"));
				} finally {
				}
			}
		}

	}
}
