/*
 * Binds a second Java section-header class derived from ElfSectionHeader, with the same
 * constructor shape of parser, header and int. The constructor fills a three-slot JValue array. It
 * then either creates the object through a managed subclass's Java type or calls this class's own
 * Java constructor, whose method ID is looked up once and kept in a static field.
 */
using Android.Runtime;
using System;

namespace Com.Galvalia.Relinker.Elf
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Section64Header']"
    [global::Android.Runtime.Register("com/galvalia/relinker/elf/Section64Header", DoNotGenerateAcw = true)]
    public class Section64Header : global::Com.Galvalia.Relinker.Elf.ElfSectionHeader
    {
        /// <summary>
        /// Cache slot for the Java class; FindClass sets it on the first read of class_ref so later
        /// lookups skip the search.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass ("com/galvalia/relinker/elf/Section64Header", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Section64Header); }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new object; transfer decides whether
        /// the wrapper takes over the reference.
        /// </summary>
        protected Section64Header (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Section64Header']/constructor[@name='Section64Header' and count(parameter)=3 and parameter[1][@type='com.galvalia.relinker.elf.ElfParser'] and parameter[2][@type='com.galvalia.relinker.elf.Elf.Header'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V", "")]
        public unsafe Section64Header (global::Com.Galvalia.Relinker.Elf.ElfParser p0, global::Com.Galvalia.Relinker.Elf.ElfHeader p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the base constructor already left a handle, meaning the Java
            // object exists and only needs this peer attached.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V";
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // A subclass is created through its own Java type so that its overrides are visible to
            // Java; this type's cached constructor ID is used only when the type matches exactly.
            if (GetType () != typeof (Section64Header)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            if (id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I == IntPtr.Zero)
                id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I, __args);
        }
    }
}
