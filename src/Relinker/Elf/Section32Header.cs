/*
 * Binds a Java section-header class derived from ElfSectionHeader, so managed code can construct
 * and subclass it. The constructor packs its three JNI arguments first. For a managed subclass, it
 * then creates the Java object through that subclass's own Java type. For this exact type, it
 * looks up and caches the matching Java constructor and calls it.
 */
using Android.Runtime;
using System;

namespace Com.Galvalia.Relinker.Elf
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Section32Header']"
    [global::Android.Runtime.Register("com/galvalia/relinker/elf/Section32Header", DoNotGenerateAcw = true)]
    public class Section32Header : global::Com.Galvalia.Relinker.Elf.ElfSectionHeader
    {
        /// <summary>
        /// Filled by FindClass the first time class_ref is read, and reused afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass ("com/galvalia/relinker/elf/Section32Header", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Section32Header); }
        }

        /// <summary>
        /// Used when a Java reference already exists and only a managed wrapper is needed;
        /// ownership of the reference follows transfer.
        /// </summary>
        protected Section32Header (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Section32Header']/constructor[@name='Section32Header' and count(parameter)=3 and parameter[1][@type='com.galvalia.relinker.elf.ElfParser'] and parameter[2][@type='com.galvalia.relinker.elf.Elf.Header'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V", "")]
        public unsafe Section32Header (global::Com.Galvalia.Relinker.Elf.ElfParser p0, global::Com.Galvalia.Relinker.Elf.ElfHeader p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java side created the object and this wrapper is
            // being attached, so no new instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Elf$Header is JNI notation for the nested class Header inside Elf, which is the Java
            // type the managed ElfHeader argument must carry.
            const string __id = "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V";
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // A managed subclass has its own Java type, so creation goes through that type with
            // the same descriptor and arguments instead of this class's constructor ID.
            if (GetType () != typeof (Section32Header)) {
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
