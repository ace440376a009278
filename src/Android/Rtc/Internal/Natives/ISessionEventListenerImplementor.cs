using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Android.Rtc.Internal.Natives {
	/// <summary>
	/// Each Pn property holds the argument at position n of the matching listener callback. It is
	/// stored as received, with no checks or copying.
	/// </summary>
	public class ConnectionInfoEventArgs : EventArgs
	{


		public ConnectionInfoEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, ConnectionInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}

		ConnectionInfo p1;
		public ConnectionInfo P1 {
			get { return p1; }
		}
	}

	public class EstablishedEventArgs : EventArgs
	{


		public EstablishedEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			this.p0 = p0;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}
	}

	public class ProgressingEventArgs : EventArgs
	{


		public ProgressingEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			this.p0 = p0;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}
	}

	public class PushDataEventArgs : EventArgs
	{


		/// <summary>
		/// P1 is the list the callback received, kept by reference rather than copied, so later
		/// changes to that list show through P1.
		/// </summary>
		public PushDataEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, System.Collections.Generic.IList<IPushPair> p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}

		System.Collections.Generic.IList<IPushPair> p1;
		public System.Collections.Generic.IList<IPushPair> P1 {
			get { return p1; }
		}
	}

	public class SignalStrengthEventArgs : EventArgs
	{


		/// <summary>
		/// The four ints keep the callback's order in P1 to P4. No range is checked and no unit is
		/// converted here.
		/// </summary>
		public SignalStrengthEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, int p1, int p2, int p3, int p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}

		int p3;
		public int P3 {
			get { return p3; }
		}

		int p4;
		public int P4 {
			get { return p4; }
		}
	}

	public class TerminatedEventArgs : EventArgs
	{


		public TerminatedEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			this.p0 = p0;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}
	}

	public class TransferCompletedEventArgs : EventArgs
	{


		public TransferCompletedEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, bool p1, IGalvaliaError p2, AccessNumber p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}

		IGalvaliaError p2;
		public IGalvaliaError P2 {
			get { return p2; }
		}

		AccessNumber p3;
		public AccessNumber P3 {
			get { return p3; }
		}
	}

	public class TransferringEventArgs : EventArgs
	{


		public TransferringEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			this.p0 = p0;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}
	}

	public class VideoTrackAddedEventArgs : EventArgs
	{


		public VideoTrackAddedEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}

		Java.Lang.Object p1;
		public Java.Lang.Object P1 {
			get { return p1; }
		}
	}

	public class VideoTrackPausedEventArgs : EventArgs
	{


		public VideoTrackPausedEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			this.p0 = p0;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}
	}

	public class VideoTrackResumedEventArgs : EventArgs
	{


		public VideoTrackResumedEventArgs (Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			this.p0 = p0;
		}

		Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}
	}


	/// <summary>
	/// A Java class is generated under this name as this object's peer. Java calls its listener
	/// methods, and they land in the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/galvalia/android/rtc/internal/natives/SessionEventListenerImplementor")]
	internal sealed class ISessionEventListenerImplementor : Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListener {

		object sender;

		/// <summary>
		/// sender is passed as the sender of every event this implementor raises.
		/// </summary>
		public ISessionEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/internal/natives/SessionEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance only allocated the Java object. Its ()V constructor runs here,
			// after the base constructor has bound this wrapper to the handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// sender is set after the Java constructor has run, so a callback arriving during
			// construction would pass a null sender.
			this.sender = sender;
		}

		/// <summary>
		/// The handlers are public fields, not events, so the owner adds and removes delegates on
		/// them directly.
		/// </summary>
		public System.EventHandler<ConnectionInfoEventArgs> OnConnectionInfoHandler;
		public void OnConnectionInfo (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1)
		{
			// The field is read once. A handler cleared on another thread between the check and
			// the call then cannot cause a NullReferenceException.
			var __h = OnConnectionInfoHandler;
			// With no handler set, the callback returns at once and no EventArgs is allocated.
			if (__h != null)
				__h (sender, new ConnectionInfoEventArgs (p0, p1));
		}

		public System.EventHandler<EstablishedEventArgs> OnEstablishedHandler;
		public void OnEstablished (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			var __h = OnEstablishedHandler;
			if (__h != null)
				__h (sender, new EstablishedEventArgs (p0));
		}

		public System.EventHandler<ProgressingEventArgs> OnProgressingHandler;
		public void OnProgressing (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			var __h = OnProgressingHandler;
			if (__h != null)
				__h (sender, new ProgressingEventArgs (p0));
		}

		public System.EventHandler<PushDataEventArgs> OnPushDataHandler;
		public void OnPushData (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPushPair> p1)
		{
			var __h = OnPushDataHandler;
			if (__h != null)
				__h (sender, new PushDataEventArgs (p0, p1));
		}

		public System.EventHandler<SignalStrengthEventArgs> OnSignalStrengthHandler;
		public void OnSignalStrength (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, int p1, int p2, int p3, int p4)
		{
			var __h = OnSignalStrengthHandler;
			if (__h != null)
				__h (sender, new SignalStrengthEventArgs (p0, p1, p2, p3, p4));
		}

		public System.EventHandler<TerminatedEventArgs> OnTerminatedHandler;
		public void OnTerminated (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			var __h = OnTerminatedHandler;
			if (__h != null)
				__h (sender, new TerminatedEventArgs (p0));
		}

		public System.EventHandler<TransferCompletedEventArgs> OnTransferCompletedHandler;
		public void OnTransferCompleted (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, bool p1, global::Com.Galvalia.Android.Rtc.IGalvaliaError p2, global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber p3)
		{
			var __h = OnTransferCompletedHandler;
			if (__h != null)
				__h (sender, new TransferCompletedEventArgs (p0, p1, p2, p3));
		}

		public System.EventHandler<TransferringEventArgs> OnTransferringHandler;
		public void OnTransferring (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			var __h = OnTransferringHandler;
			if (__h != null)
				__h (sender, new TransferringEventArgs (p0));
		}

		public System.EventHandler<VideoTrackAddedEventArgs> OnVideoTrackAddedHandler;
		public void OnVideoTrackAdded (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::Java.Lang.Object p1)
		{
			var __h = OnVideoTrackAddedHandler;
			if (__h != null)
				__h (sender, new VideoTrackAddedEventArgs (p0, p1));
		}

		public System.EventHandler<VideoTrackPausedEventArgs> OnVideoTrackPausedHandler;
		public void OnVideoTrackPaused (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			var __h = OnVideoTrackPausedHandler;
			if (__h != null)
				__h (sender, new VideoTrackPausedEventArgs (p0));
		}

		public System.EventHandler<VideoTrackResumedEventArgs> OnVideoTrackResumedHandler;
		public void OnVideoTrackResumed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			var __h = OnVideoTrackResumedHandler;
			if (__h != null)
				__h (sender, new VideoTrackResumedEventArgs (p0));
		}

		/// <summary>
		/// True only when all eleven handler fields are null. A new callback's field must be added
		/// here, or the implementor would count as empty while still holding that handler. value
		/// must not be null.
		/// </summary>
		internal static bool __IsEmpty (ISessionEventListenerImplementor value)
		{
			return value.OnConnectionInfoHandler == null && value.OnEstablishedHandler == null && value.OnProgressingHandler == null && value.OnPushDataHandler == null && value.OnSignalStrengthHandler == null && value.OnTerminatedHandler == null && value.OnTransferCompletedHandler == null && value.OnTransferringHandler == null && value.OnVideoTrackAddedHandler == null && value.OnVideoTrackPausedHandler == null && value.OnVideoTrackResumedHandler == null;
		}
	}
}
