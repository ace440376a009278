/*
 * Calls the three Elf$Header methods on a wrapped Java object through JNI. Each override looks up
 * its method ID on first use and keeps it in a static field shared by all instances. It then packs
 * its arguments into a stack-allocated JValue array in signature order and makes a virtual call,
 * so the Java object's own implementation runs. The returned local reference is given to a managed
 * wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	/// <summary>
	/// Wraps Java instances of the abstract class; each abstract method becomes a plain virtual
	/// JNI call on the wrapped object.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf$Header", DoNotGenerateAcw=true)]
	internal class ElfHeaderInvoker : ElfHeader {
		public ElfHeaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElfHeaderInvoker); }
		}

		static IntPtr id_getDynamicStructure_JI;
		public override unsafe global::Com.Galvalia.Relinker.Elf.ElfDynamicStructure GetDynamicStructure (long p0, int p1)
		{
			// IDs are resolved against class_ref, the Elf$Header class. A method ID from a class
			// also serves its subclasses, so one static cache covers every wrapped object.
			if (id_getDynamicStructure_JI == IntPtr.Zero)
				id_getDynamicStructure_JI = JNIEnv.GetMethodID (class_ref, "getDynamicStructure", "(JI)Lcom/galvalia/relinker/elf/Elf$DynamicStructure;");
			// The order follows (JI): slot 0 holds the long and slot 1 the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef: the wrapper takes over the local reference, so nothing here
			// deletes it.
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfDynamicStructure> (JNIEnv.CallObjectMethod  (Handle, id_getDynamicStructure_JI, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getProgramHeader_J;
		public override unsafe global::Com.Galvalia.Relinker.Elf.ElfProgramHeader GetProgramHeader (long p0)
		{
			if (id_getProgramHeader_J == IntPtr.Zero)
				id_getProgramHeader_J = JNIEnv.GetMethodID (class_ref, "getProgramHeader", "(J)Lcom/galvalia/relinker/elf/Elf$ProgramHeader;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfProgramHeader> (JNIEnv.CallObjectMethod  (Handle, id_getProgramHeader_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getSectionHeader_I;
		public override unsafe global::Com.Galvalia.Relinker.Elf.ElfSectionHeader GetSectionHeader (int p0)
		{
			if (id_getSectionHeader_I == IntPtr.Zero)
				id_getSectionHeader_I = JNIEnv.GetMethodID (class_ref, "getSectionHeader", "(I)Lcom/galvalia/relinker/elf/Elf$SectionHeader;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfSectionHeader> (JNIEnv.CallObjectMethod  (Handle, id_getSectionHeader_I, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
