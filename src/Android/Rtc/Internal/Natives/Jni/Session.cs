/*
 * Binds a native-engine call session so managed code can set its Java SessionEventListener
 * directly or subscribe to eleven C# events. All event accessors share
 * weak_implementor_SetEventListener: the first add builds one ISessionEventListenerImplementor and
 * hands it to SetEventListener, and later adds attach to that same object. A remove that leaves
 * the implementor empty calls SetEventListener(null). SetEventListener calls Java virtually for an
 * exact Session and non-virtually for subclasses, while n_SetEventListener routes calls made from
 * Java into that virtual method. The class reference and method ID are looked up on first use and
 * cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']"
	/// <summary>
	/// A call session of the native engine. Its SessionEventListener is surfaced as the events
	/// below, the way Messaging surfaces its listener: all eleven share one implementor, which
	/// SetEventListener registers on the first add and clears once the last handler is removed.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/Session", DoNotGenerateAcw=true)]
	public class Session : global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeProxy {
		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfoEventArgs> ConnectionInfo {
			// EventHelper reads the shared weak reference. If it is null or its target is gone,
			// EventHelper calls __CreateISessionEventListenerImplementor, stores the result weakly
			// and registers it through SetEventListener. In every case it then attaches value to
			// OnConnectionInfoHandler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnConnectionInfoHandler += value);
			}
			// If no live implementor is held, nothing happens. Otherwise value is detached, and
			// when __IsEmpty reports the implementor empty, the lambda calls
			// SetEventListener(null) and the weak reference is cleared so that a later add starts
			// over.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnConnectionInfoHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.EstablishedEventArgs> Established {
			// Example: with a ConnectionInfo handler already attached, this add finds the live
			// implementor. It skips both creation and SetEventListener and only appends value to
			// OnEstablishedHandler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnEstablishedHandler += value);
			}
			// The unset lambda ignores v and always passes null, so emptying the implementor
			// through any of the eleven events clears the Java listener in the same way.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnEstablishedHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ProgressingEventArgs> Progressing {
			// Each add changes only OnProgressingHandler; handlers attached through the other ten
			// events stay as they are on the shared implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnProgressingHandler += value);
			}
			// Removing a delegate that was never added leaves OnProgressingHandler unchanged,
			// because delegate -= with an absent delegate does nothing, but the empty check still
			// runs afterwards.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnProgressingHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.PushDataEventArgs> PushData {
			// The weak reference is shared, so a PushData handler added after the last remove
			// cleared the listener builds and registers a fresh implementor rather than reusing
			// the earlier one.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnPushDataHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnPushDataHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.SignalStrengthEventArgs> SignalStrength {
			// The ref parameter lets EventHelper replace the field itself, so an implementor
			// created here is seen by every other event accessor on this instance.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnSignalStrengthHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnSignalStrengthHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.TerminatedEventArgs> Terminated {
			// If the weakly held implementor has been collected, this add builds and registers a
			// replacement. Handlers that were attached to the old object are not carried over.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnTerminatedHandler += value);
			}
			// When this removal empties the implementor, SetEventListener(null) runs inside the
			// remove accessor, so the JNI call happens on the caller's thread.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnTerminatedHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.TransferCompletedEventArgs> TransferCompleted {
			// Adding the same delegate twice appends it twice, so it runs twice per callback until
			// it has been removed twice.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnTransferCompletedHandler += value);
			}
			// Removing one of two identical subscriptions detaches only the last occurrence and
			// leaves the other on OnTransferCompletedHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnTransferCompletedHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.TransferringEventArgs> Transferring {
			// The creator is a method group bound to this instance, so the implementor is built
			// for this Session whichever event's add triggers it.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnTransferringHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnTransferringHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.VideoTrackAddedEventArgs> VideoTrackAdded {
			// VideoTrackAdded joins the same single implementor as the call-state events; no
			// separate listener exists for video callbacks.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnVideoTrackAddedHandler += value);
			}
			// On a Session where no add has run, this remove finds no implementor and returns
			// without any JNI call.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnVideoTrackAddedHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.VideoTrackPausedEventArgs> VideoTrackPaused {
			// Example: subscribing VideoTrackPaused first on a fresh Session finds a null weak
			// reference. The implementor is created, SetEventListener(impl) is called once, and
			// value is attached to OnVideoTrackPausedHandler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnVideoTrackPausedHandler += value);
			}
			// Continuing the example: removing that sole handler leaves the implementor empty, so
			// SetEventListener(null) is called and the weak reference is reset to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnVideoTrackPausedHandler -= value);
			}
		}

		// event for /api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]

		public event EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.VideoTrackResumedEventArgs> VideoTrackResumed {
			// After that reset, adding a VideoTrackResumed handler creates a second implementor
			// and calls SetEventListener with it.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor>(
					ref weak_implementor_SetEventListener,
					__CreateISessionEventListenerImplementor,
					SetEventListener,
					(h) => h.OnVideoTrackResumedHandler += value);
			}
			// Detaches value from OnVideoTrackResumedHandler. The Java listener stays set as long
			// as __IsEmpty reports that handlers remain.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor> (
					ref weak_implementor_SetEventListener,
					global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor.__IsEmpty,
					(v) => { SetEventListener (null); },
					(h) => h.OnVideoTrackResumedHandler -= value);
			}
		}

		/// <summary>
		/// Holds the reference to the Java Session class. It is filled by the first class_ref read
		/// and shared by all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks up Session's own class path, not NativeProxy's, so ThresholdClass names
				// Session for the non-virtual call in SetEventListener.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/Session", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// ThresholdType and ThresholdClass let SetEventListener tell an exact Session from a
		/// managed subclass. A subclass takes the non-virtual path so the Java call does not
		/// dispatch back into its own override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Session); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java Session, and transfer decides
		/// whether the wrapper owns javaReference. No public constructor is declared here.
		/// </summary>
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of setEventListener; the getter below
		/// builds it.
		/// </summary>
		static Delegate cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute on SetEventListener. The runtime asks it
		/// for the native callback when a managed subclass overrides the method.
		/// JNINativeWrapper.CreateDelegate wraps n_SetEventListener so that managed exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_Handler ()
		{
			// The delegate is built only on the first request; later requests return the same
			// instance.
			if (cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_ == null)
				cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_);
			return cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_;
		}

		/// <summary>
		/// This is the entry point from Java. native__this is the Java Session and native_p0 is the
		/// listener argument; each is resolved to its managed wrapper before the call goes to the
		/// virtual SetEventListener, so a subclass override receives it.
		/// </summary>
		static void n_SetEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means the lookup does not take ownership of the JNI reference; the
			// caller keeps managing it.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p0 resolves to a null p0, which is forwarded unchanged.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores the method ID of setEventListener on Session, which is looked up only on the
		/// first call.
		/// </summary>
		static IntPtr id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.SessionEventListener']]"
		[global::Android.Runtime.Register ("setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/SessionEventListener;)V", "GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_Handler")]
		public virtual unsafe void SetEventListener (global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener p0)
		{
			// The signature takes one SessionEventListener and returns void, and it must match the
			// Java declaration for GetMethodID to find the method.
			if (id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/SessionEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 becomes a null Java reference, which is how the remove accessors
			// unregister the listener through SetEventListener(null).
			__args [0] = new JValue (p0);
			// For an exact Session this is an ordinary virtual call. A subclass gets a non-virtual
			// call on ThresholdClass with a newly looked-up method ID, so Java runs Session's own
			// setEventListener instead of calling back into the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_SessionEventListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/SessionEventListener;)V"), __args);
		}

		/// <summary>
		/// The one implementor shared by all eleven events, held weakly so that the Session wrapper
		/// alone does not keep it alive. It is null before the first add and again after a remove
		/// empties the implementor.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;

		/// <summary>
		/// Passed to EventHelper as the creator, which calls it only when the weak reference has no
		/// live target; each call builds a new implementor for this session.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor __CreateISessionEventListenerImplementor ()
		{
			return new global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerImplementor (this);
		}
	}
}
