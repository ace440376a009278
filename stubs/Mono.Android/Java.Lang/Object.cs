// Stand-in for Mono.Android's Java.Lang.Object: a C# peer tied to one Java object of the world.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		IntPtr handle;

		/// <summary>A C# object made with new (a user's listener): makes its Java half.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JavaWorld.SetPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			// Only the peer link is dropped and the world object keeps its handle, whereas
			// Mono.Android's Dispose also deletes the Java reference.
			if (handle != IntPtr.Zero)
				JavaWorld.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// Gives the C# ToString of the Java-side object, not the Java object's toString() as
		/// Mono.Android does.
		/// </summary>
		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : JavaWorld.FromHandle (handle)?.ToString ();

		public static implicit operator Object (string value)
			=> value == null ? null : new Object (JavaWorld.ToHandle (value), JniHandleOwnership.TransferLocalRef);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaWorld.Wrap (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaWorld.Wrap (handle, transfer, typeof (T));

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
			=> (IJavaObject) JavaWorld.Wrap (handle, transfer, type ?? typeof (Object));
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Enum");
		protected override Type ThresholdType => typeof (Enum);
	}

	[Register ("java/lang/Long", DoNotGenerateAcw=true)]
	public sealed class Long : Object {
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Long (long value) : base (JavaWorld.ToHandle (value), JniHandleOwnership.TransferLocalRef) {}
		public long LongValue () => (long) JavaWorld.FromHandle (Handle);
	}

	[Register ("java/lang/Void", DoNotGenerateAcw=true)]
	public sealed class Void : Object {
		public Void (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	public class ClassNotFoundException : Exception {
		public ClassNotFoundException (string name) : base (name) {}
	}
}
