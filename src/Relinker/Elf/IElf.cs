/*
 * Binds the Java interface com.galvalia.relinker.elf.Elf as IElf, which declares no members of its
 * own. The Register attribute names IElfInvoker as the class that wraps a Java object implementing
 * it. The invoker checks the object's type when it is constructed and otherwise only carries its
 * handle.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.relinker.elf']/interface[@name='Elf']"
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf", "", "Com.Galvalia.Relinker.Elf.IElfInvoker")]
	public partial interface IElf : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf", DoNotGenerateAcw=true)]
	internal partial class IElfInvoker : global::Java.Lang.Object, IElf {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/relinker/elf/Elf");

		protected override IntPtr ThresholdClass {
			// Unlike a per-object class reference, this is the interface class itself, found once
			// at type initialization.
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IElfInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.relinker.elf.Elf"));
			return handle;
		}

		public IElfInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}
	}
}
