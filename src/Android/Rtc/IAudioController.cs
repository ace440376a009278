/*
 * Connects a Java audio-control interface to managed code in both directions. Managed calls on a
 * Java object go through the invoker, which keeps a global reference to the object's runtime class
 * and resolves each method ID once per instance before calling it. Calls from Java into a managed
 * implementation arrive through the static n_ methods. Their delegates are created once by the
 * Get...Handler methods named in the Register attributes. Dispose releases the class reference, so
 * method calls after disposal have no class to look methods up on.
 */
using System;

using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='AudioController']"
	[Register ("com/galvalia/android/rtc/AudioController", "", "Com.Galvalia.Android.Rtc.IAudioControllerInvoker")]
	public partial interface IAudioController : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='AudioController']/method[@name='disableSpeaker' and count(parameter)=0]"
		[Register ("disableSpeaker", "()V", "GetDisableSpeakerHandler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=2018.11.19.1538, Culture=neutral, PublicKeyToken=null")]
		void DisableSpeaker ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='AudioController']/method[@name='enableSpeaker' and count(parameter)=0]"
		[Register ("enableSpeaker", "()V", "GetEnableSpeakerHandler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=2018.11.19.1538, Culture=neutral, PublicKeyToken=null")]
		void EnableSpeaker ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='AudioController']/method[@name='mute' and count(parameter)=0]"
		[Register ("mute", "()V", "GetMuteHandler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=2018.11.19.1538, Culture=neutral, PublicKeyToken=null")]
		void Mute ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='AudioController']/method[@name='unmute' and count(parameter)=0]"
		[Register ("unmute", "()V", "GetUnmuteHandler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, Naxam.GalvaliaVoice.Droid, Version=2018.11.19.1538, Culture=neutral, PublicKeyToken=null")]
		void Unmute ();

	}

	[global::Android.Runtime.Register ("com/galvalia/android/rtc/AudioController", DoNotGenerateAcw=true)]
	internal class IAudioControllerInvoker : global::Java.Lang.Object, IAudioController {

		/// <summary>
		/// Interface class, found once when the type is initialised; only Validate uses it, to
		/// check handles before they are wrapped.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/AudioController");

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, so GetMethodID resolves
		/// against the implementation's class. This instance owns it and deletes it in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAudioControllerInvoker); }
		}

		public static IAudioController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			
			return global::Java.Lang.Object.GetObject<IAudioController> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface. Validate runs
			// as the base-constructor argument, so the check happens before the base takes
			// ownership of the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.AudioController"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference before the base disposes of the object handle.
			// Zeroing the field makes a second Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAudioControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is freed when the native frame
			// returns. It is therefore promoted to a global reference, and the local one is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first request and kept in a static field, so the same delegate stays
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_disableSpeaker;
		static Delegate GetDisableSpeakerHandler ()
		{
			if (cb_disableSpeaker == null)
				cb_disableSpeaker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableSpeaker);
			return cb_disableSpeaker;
		}

		static void n_DisableSpeaker (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns the receiver reference passed into the
			// native callback; the call then dispatches to the managed implementation.
			IAudioController __this = global::Java.Lang.Object.GetObject<IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableSpeaker ();
		}

		/// <summary>
		/// Method ID cached per instance rather than statically, because class_ref can differ
		/// between invokers that wrap objects of different classes.
		/// </summary>
		IntPtr id_disableSpeaker;
		public unsafe void DisableSpeaker ()
		{
			if (id_disableSpeaker == IntPtr.Zero)
				id_disableSpeaker = JNIEnv.GetMethodID (class_ref, "disableSpeaker", "()V");
			// CallVoidMethod dispatches virtually on the wrapped object, so the Java
			// implementation's own method runs.
			JNIEnv.CallVoidMethod  (Handle, id_disableSpeaker);
		}

		static Delegate cb_enableSpeaker;
		static Delegate GetEnableSpeakerHandler ()
		{
			if (cb_enableSpeaker == null)
				cb_enableSpeaker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableSpeaker);
			return cb_enableSpeaker;
		}

		static void n_EnableSpeaker (IntPtr jnienv, IntPtr native__this)
		{
			IAudioController __this = global::Java.Lang.Object.GetObject<IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSpeaker ();
		}

		IntPtr id_enableSpeaker;
		public unsafe void EnableSpeaker ()
		{
			if (id_enableSpeaker == IntPtr.Zero)
				id_enableSpeaker = JNIEnv.GetMethodID (class_ref, "enableSpeaker", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_enableSpeaker);
		}

		static Delegate cb_mute;
		static Delegate GetMuteHandler ()
		{
			if (cb_mute == null)
				cb_mute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Mute);
			return cb_mute;
		}

		static void n_Mute (IntPtr jnienv, IntPtr native__this)
		{
			IAudioController __this = global::Java.Lang.Object.GetObject<IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mute ();
		}

		IntPtr id_mute;
		public unsafe void Mute ()
		{
			if (id_mute == IntPtr.Zero)
				id_mute = JNIEnv.GetMethodID (class_ref, "mute", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_mute);
		}

		static Delegate cb_unmute;
		static Delegate GetUnmuteHandler ()
		{
			if (cb_unmute == null)
				cb_unmute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unmute);
			return cb_unmute;
		}

		static void n_Unmute (IntPtr jnienv, IntPtr native__this)
		{
			IAudioController __this = global::Java.Lang.Object.GetObject<IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unmute ();
		}

		IntPtr id_unmute;
		public unsafe void Unmute ()
		{
			if (id_unmute == IntPtr.Zero)
				id_unmute = JNIEnv.GetMethodID (class_ref, "unmute", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_unmute);
		}

	}
}
