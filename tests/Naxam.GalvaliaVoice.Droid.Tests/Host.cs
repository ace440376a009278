/*
 * Gives the tests two helpers: one builds an object on the Java side by class name, JNI
 * constructor signature and arguments, then returns its C# wrapper; the other goes the other way,
 * from a wrapper to the Java-side object behind its handle. Tests use Make to get objects the way
 * the SDK hands them over, and Java to reach the engine state behind them.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	/// <summary>The host's part: makes Java objects the way the SDK hands them over, and reaches their Java side.</summary>
	static class Host {
		public static unsafe T Make<T> (string javaClass, string ctorSig, params object [] javaArgs) where T : class, IJavaObject
		{
			var cls = JNIEnv.FindClass (javaClass);
			var ctor = JNIEnv.GetMethodID (cls, "<init>", ctorSig);
			var args = javaArgs.Select (ToJValue).ToArray ();
			// TransferLocalRef hands the new local reference to the wrapper, so the wrapper owns
			// it and this method keeps no reference of its own.
			return global::Java.Lang.Object.GetObject<T> (JNIEnv.StartCreateInstance (cls, ctor, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Primitives are matched by their C# type to the matching JNI value, and wrappers are
		/// passed by their handle. Anything else, such as a string, a list or a Java-side object,
		/// is turned into a handle by JavaWorld.
		/// </summary>
		static JValue ToJValue (object value) => value switch {
			bool z => new JValue (z),
			int i => new JValue (i),
			long j => new JValue (j),
			double d => new JValue (d),
			float f => new JValue (f),
			IJavaObject o => new JValue (o),
			_ => new JValue (JavaWorld.ToHandle (value)),
		};

		/// <summary>
		/// Gives the object the Java side holds for the wrapper's handle, so tests can read engine
		/// fields or compare identity.
		/// </summary>
		public static object Java (IJavaObject o) => JavaWorld.FromHandle (o.Handle);
	}
}
