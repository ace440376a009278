/*
 * Exposes the Java class com/galvalia/relinker/elf/Dynamic64Structure to managed code over JNI, as
 * a subclass of ElfDynamicStructure. The class reference is looked up lazily and kept in a static
 * field, and ThresholdClass and ThresholdType hand it to the base wrapper logic. The four-argument
 * constructor builds a new Java object for managed callers, while the protected constructor only
 * wraps a handle the runtime already holds.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Dynamic64Structure']"
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Dynamic64Structure", DoNotGenerateAcw=true)]
	public partial class Dynamic64Structure : global::Com.Galvalia.Relinker.Elf.ElfDynamicStructure {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The lookup happens on first read and the result is kept in java_class_handle; the
		/// members are marked `new` so they shadow the base class's versions.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/relinker/elf/Dynamic64Structure", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Dynamic64Structure); }
		}

		protected Dynamic64Structure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static IntPtr id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_JI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Dynamic64Structure']/constructor[@name='Dynamic64Structure' and count(parameter)=4 and parameter[1][@type='com.galvalia.relinker.elf.ElfParser'] and parameter[2][@type='com.galvalia.relinker.elf.Elf.Header'] and parameter[3][@type='long'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;JI)V", "")]
		public unsafe Dynamic64Structure (global::Com.Galvalia.Relinker.Elf.ElfParser p0, global::Com.Galvalia.Relinker.Elf.ElfHeader p1, long p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;JI)V";
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A managed subclass is instantiated through its own registered Java type, found from
			// GetType() and the signature string.
			if (GetType () != typeof (Dynamic64Structure)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The static constructor ID is resolved on first use only.
			if (id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_JI == IntPtr.Zero)
				id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_JI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;JI)V");
			// Handle must be set before FinishCreateInstance, which runs the Java constructor on
			// it; the wrapper takes over the local reference.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_JI, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_JI, __args);
		}

	}
}
