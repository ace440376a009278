/*
 * Declares a managed interface for the generic Java interface, together with an invoker class that
 * wraps Java objects implementing it. The interface adds no members of its own, so the invoker
 * carries only JNI plumbing. Its constructor runs Validate on the handle before the base wrapper
 * takes it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson.internal']/interface[@name='ObjectConstructor']"
	[global::Android.Runtime.Register ("com/galvalia/gson/internal/ObjectConstructor", "", "Com.Galvalia.Gson.Internal.IObjectConstructorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IObjectConstructor : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/internal/ObjectConstructor", DoNotGenerateAcw=true)]
	internal partial class IObjectConstructorInvoker : global::Java.Lang.Object, IObjectConstructor {
		/// <summary>
		/// Resolved once when the type is initialised, and used both as ThresholdClass and for the
		/// instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/gson/internal/ObjectConstructor");

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IObjectConstructorInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface and names its actual
			// class in the exception, so the constructor never wraps a mismatched object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.internal.ObjectConstructor"));
			return handle;
		}

		public IObjectConstructorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}
	}
}
