using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	/// <summary>
	/// Wraps Java instances of the abstract class, which cannot be instantiated itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf$ProgramHeader", DoNotGenerateAcw=true)]
	internal class ElfProgramHeaderInvoker : ElfProgramHeader {
		public ElfProgramHeaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElfProgramHeaderInvoker); }
		}
	}
}
