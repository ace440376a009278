/*
 * Concrete wrapper for Java objects of the abstract ElfDynamicStructure type. Returning its own
 * type as ThresholdType keeps GetType() equal to ThresholdType for it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf$DynamicStructure", DoNotGenerateAcw=true)]
	internal class ElfDynamicStructureInvoker : ElfDynamicStructure {
		public ElfDynamicStructureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElfDynamicStructureInvoker); }
		}

	}

}
