using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	/// <summary>
	/// Wraps Java instances of the abstract class, which cannot be instantiated itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf$SectionHeader", DoNotGenerateAcw=true)]
	internal class ElfSectionHeaderInvoker : ElfSectionHeader {
		public ElfSectionHeaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElfSectionHeaderInvoker); }
		}
	}
}
