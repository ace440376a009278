/*
 * Binds the Java class com/galvalia/relinker/elf/Elf32Header to managed code over JNI, as a
 * subclass of ElfHeader. Calls run both ways for three methods: the public overrides forward to
 * the Java methods and wrap the Java objects they return, and the static n_ methods let Java reach
 * a managed subclass's override. Each Java method ID and callback delegate is looked up on first
 * use and kept in a static field that all instances share. Managed callers build the Java object
 * through the two-argument constructor, and the runtime uses the protected handle constructor to
 * wrap one that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Elf32Header']"
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf32Header", DoNotGenerateAcw=true)]
	public partial class Elf32Header : global::Com.Galvalia.Relinker.Elf.ElfHeader {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first read resolves the class and stores it in java_class_handle, and later reads
		/// reuse it; `new` shadows the base members so this class resolves its own Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/relinker/elf/Elf32Header", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method wrappers below target this class with a nonvirtual call when the instance is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() to tell an exact Elf32Header from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Elf32Header); }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected Elf32Header (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static IntPtr id_ctor_ZLcom_galvalia_relinker_elf_ElfParser_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Elf32Header']/constructor[@name='Elf32Header' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.galvalia.relinker.elf.ElfParser']]"
		[Register (".ctor", "(ZLcom/galvalia/relinker/elf/ElfParser;)V", "")]
		public unsafe Elf32Header (bool p0, global::Com.Galvalia.Relinker.Elf.ElfParser p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ZLcom/galvalia/relinker/elf/ElfParser;)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass gets the Java type registered for it, created from GetType() and
			// the signature string rather than from this class.
			if (GetType () != typeof (Elf32Header)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is cached in a static field after the first lookup.
			if (id_ctor_ZLcom_galvalia_relinker_elf_ElfParser_ == IntPtr.Zero)
				id_ctor_ZLcom_galvalia_relinker_elf_ElfParser_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZLcom/galvalia/relinker/elf/ElfParser;)V");
			// The handle is set before FinishCreateInstance because that call runs the Java
			// constructor on Handle; TransferLocalRef gives the local reference to this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ZLcom_galvalia_relinker_elf_ElfParser_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZLcom_galvalia_relinker_elf_ElfParser_, __args);
		}

		/// <summary>
		/// Callback delegate and method ID for getDynamicStructure, both empty until first use.
		/// </summary>
		static Delegate cb_getDynamicStructure_JI;
		static IntPtr id_getDynamicStructure_JI;

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetDynamicStructure names this method, so the runtime calls it
		/// by name when it binds the Java method to managed code; the delegate is created once and
		/// then reused.
		/// </summary>
		static Delegate GetGetDynamicStructure_JIHandler ()
		{
			if (cb_getDynamicStructure_JI == null)
				cb_getDynamicStructure_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetDynamicStructure_JI);
			return cb_getDynamicStructure_JI;
		}

		/// <summary>
		/// Java enters here: the managed peer for native__this is found without taking over that
		/// reference, the virtual GetDynamicStructure runs so a managed override takes effect, and
		/// the result goes back as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetDynamicStructure_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Galvalia.Relinker.Elf.Elf32Header __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.Elf32Header> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDynamicStructure (p0, p1));
		}
#pragma warning restore 0169

		static Delegate cb_getProgramHeader_J;
		static IntPtr id_getProgramHeader_J;

		/// <summary>
		/// Named in the Register attribute on GetProgramHeader, and it caches its delegate the same
		/// way.
		/// </summary>
		static Delegate GetGetProgramHeader_JHandler ()
		{
			if (cb_getProgramHeader_J == null)
				cb_getProgramHeader_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetProgramHeader_J);
			return cb_getProgramHeader_J;
		}

		/// <summary>
		/// Maps native__this to its managed peer, calls the possibly overridden GetProgramHeader,
		/// and returns a local reference to the result.
		/// </summary>
		static IntPtr n_GetProgramHeader_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvalia.Relinker.Elf.Elf32Header __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.Elf32Header> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetProgramHeader (p0));
		}

		static Delegate cb_getSectionHeader_I;
		static IntPtr id_getSectionHeader_I;

		/// <summary>
		/// Named in the Register attribute on GetSectionHeader; the delegate is built once.
		/// </summary>
		static Delegate GetGetSectionHeader_IHandler ()
		{
			if (cb_getSectionHeader_I == null)
				cb_getSectionHeader_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSectionHeader_I);
			return cb_getSectionHeader_I;
		}

		/// <summary>
		/// Java-to-managed entry for getSectionHeader, using the same peer lookup and
		/// local-reference return as the other n_ methods.
		/// </summary>
		static IntPtr n_GetSectionHeader_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvalia.Relinker.Elf.Elf32Header __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.Elf32Header> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSectionHeader (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Elf32Header']/method[@name='getDynamicStructure' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getDynamicStructure", "(JI)Lcom/galvalia/relinker/elf/Elf$DynamicStructure;", "GetGetDynamicStructure_JIHandler")]
		public override unsafe global::Com.Galvalia.Relinker.Elf.ElfDynamicStructure GetDynamicStructure (long p0, int p1)
		{
			// Zero means the ID has not been looked up yet.
			if (id_getDynamicStructure_JI == IntPtr.Zero)
				id_getDynamicStructure_JI = JNIEnv.GetMethodID (class_ref, "getDynamicStructure", "(JI)Lcom/galvalia/relinker/elf/Elf$DynamicStructure;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An exact Elf32Header calls the Java method virtually with the cached ID. A managed
			// subclass calls this class's Java implementation nonvirtually through ThresholdClass,
			// because a virtual call could dispatch back to the managed override and loop; that
			// path looks up its method ID on every call. TransferLocalRef lets the returned
			// wrapper own the call's local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfDynamicStructure> (JNIEnv.CallObjectMethod  (Handle, id_getDynamicStructure_JI, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfDynamicStructure> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDynamicStructure", "(JI)Lcom/galvalia/relinker/elf/Elf$DynamicStructure;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Elf32Header']/method[@name='getProgramHeader' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getProgramHeader", "(J)Lcom/galvalia/relinker/elf/Elf$ProgramHeader;", "GetGetProgramHeader_JHandler")]
		public override unsafe global::Com.Galvalia.Relinker.Elf.ElfProgramHeader GetProgramHeader (long p0)
		{
			// The method ID is resolved once and then reused.
			if (id_getProgramHeader_J == IntPtr.Zero)
				id_getProgramHeader_J = JNIEnv.GetMethodID (class_ref, "getProgramHeader", "(J)Lcom/galvalia/relinker/elf/Elf$ProgramHeader;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same exact-type versus subclass choice as GetDynamicStructure.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfProgramHeader> (JNIEnv.CallObjectMethod  (Handle, id_getProgramHeader_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfProgramHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramHeader", "(J)Lcom/galvalia/relinker/elf/Elf$ProgramHeader;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='Elf32Header']/method[@name='getSectionHeader' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionHeader", "(I)Lcom/galvalia/relinker/elf/Elf$SectionHeader;", "GetGetSectionHeader_IHandler")]
		public override unsafe global::Com.Galvalia.Relinker.Elf.ElfSectionHeader GetSectionHeader (int p0)
		{
			// Cached after the first lookup.
			if (id_getSectionHeader_I == IntPtr.Zero)
				id_getSectionHeader_I = JNIEnv.GetMethodID (class_ref, "getSectionHeader", "(I)Lcom/galvalia/relinker/elf/Elf$SectionHeader;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass goes through the nonvirtual call on ThresholdClass; an exact instance
			// uses the cached ID.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfSectionHeader> (JNIEnv.CallObjectMethod  (Handle, id_getSectionHeader_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfSectionHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionHeader", "(I)Lcom/galvalia/relinker/elf/Elf$SectionHeader;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
