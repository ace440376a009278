/*
 * Managed peer of the abstract Java class Elf$Header, so that a C# subclass can serve as one to
 * Java. Each of its three abstract methods comes with a connector. The Register attribute names
 * the Java method, its JNI signature and the static method that supplies a handler delegate. When
 * Java calls the method, that delegate runs an n_ method, which finds the managed object, calls
 * the C# override and returns the result as a local JNI reference. Java objects that are not C#
 * subclasses are wrapped by ElfHeaderInvoker instead.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	/// <java-name>com/galvalia/relinker/elf/Elf$Header</java-name>
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf$Header", DoNotGenerateAcw=true)]
	public abstract partial class ElfHeader : global::Java.Lang.Object {
		/// <summary>
		/// new marks these as hiding any inherited members of the same name, so class_ref here
		/// names Elf$Header.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/relinker/elf/Elf$Header", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElfHeader); }
		}

		/// <summary>
		/// The class is abstract, so Java instances surface through ElfHeaderInvoker.
		/// </summary>
		protected ElfHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDynamicStructure_JI;
#pragma warning disable 0169
		/// <summary>
		/// Built once and kept in the static field, so every instance shares the same handler
		/// delegate.
		/// </summary>
		static Delegate GetGetDynamicStructure_JIHandler ()
		{
			if (cb_getDynamicStructure_JI == null)
				cb_getDynamicStructure_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetDynamicStructure_JI);
			return cb_getDynamicStructure_JI;
		}

		static IntPtr n_GetDynamicStructure_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			// DoNotTransfer: the Java caller keeps ownership of its this-reference.
			global::Com.Galvalia.Relinker.Elf.ElfHeader __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result becomes a new local reference, which Java takes as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetDynamicStructure (p0, p1));
		}
#pragma warning restore 0169

		[Register ("getDynamicStructure", "(JI)Lcom/galvalia/relinker/elf/Elf$DynamicStructure;", "GetGetDynamicStructure_JIHandler")]
		public abstract global::Com.Galvalia.Relinker.Elf.ElfDynamicStructure GetDynamicStructure (long p0, int p1);

		static Delegate cb_getProgramHeader_J;
#pragma warning disable 0169
		static Delegate GetGetProgramHeader_JHandler ()
		{
			if (cb_getProgramHeader_J == null)
				cb_getProgramHeader_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetProgramHeader_J);
			return cb_getProgramHeader_J;
		}

		static IntPtr n_GetProgramHeader_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvalia.Relinker.Elf.ElfHeader __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetProgramHeader (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// (J) is a single long argument, matching p0.
		/// </summary>
		[Register ("getProgramHeader", "(J)Lcom/galvalia/relinker/elf/Elf$ProgramHeader;", "GetGetProgramHeader_JHandler")]
		public abstract global::Com.Galvalia.Relinker.Elf.ElfProgramHeader GetProgramHeader (long p0);

		static Delegate cb_getSectionHeader_I;
#pragma warning disable 0169
		static Delegate GetGetSectionHeader_IHandler ()
		{
			if (cb_getSectionHeader_I == null)
				cb_getSectionHeader_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSectionHeader_I);
			return cb_getSectionHeader_I;
		}

		static IntPtr n_GetSectionHeader_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvalia.Relinker.Elf.ElfHeader __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSectionHeader (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// (I) is a single int argument, matching p0.
		/// </summary>
		[Register ("getSectionHeader", "(I)Lcom/galvalia/relinker/elf/Elf$SectionHeader;", "GetGetSectionHeader_IHandler")]
		public abstract global::Com.Galvalia.Relinker.Elf.ElfSectionHeader GetSectionHeader (int p0);
	}
}
