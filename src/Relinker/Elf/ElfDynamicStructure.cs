/*
 * Gives C# read and write access to a Java object's two long fields, tag and val, and carries
 * three integer constants registered under the Java names DT_NEEDED, DT_NULL and DT_STRTAB. The
 * class reference and each field ID are looked up on first use, cached in static fields, and
 * reused for every later access through Handle.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	/// <java-name>com/galvalia/relinker/elf/Elf$DynamicStructure</java-name>
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/Elf$DynamicStructure", DoNotGenerateAcw=true)]
	public abstract class ElfDynamicStructure : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for tag. It stays zero until the first get or set of Tag and is shared by
		/// all instances.
		/// </summary>
		static IntPtr tag_jfieldId;
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle through the ref
				// argument, so later reads reuse it instead of searching again.
				return JNIEnv.FindClass ("com/galvalia/relinker/elf/Elf$DynamicStructure", ref java_class_handle);
			}
		}

		/// <java-name>tag</java-name>
		[global::Android.Runtime.Register ("tag")]
		public long Tag {
			get {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "J");
				return JNIEnv.GetLongField (Handle, tag_jfieldId);
			}
			set {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "J");
				JNIEnv.SetField (Handle, tag_jfieldId, value);
			}
		}
		static IntPtr val_jfieldId;
		/// <summary>
		/// These are C# constants, so reading them makes no JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("DT_NEEDED")]
		public const int DtNeeded = (int) 1;
		[global::Android.Runtime.Register ("DT_NULL")]
		public const int DtNull = (int) 0;
		[global::Android.Runtime.Register ("DT_STRTAB")]
		public const int DtStrtab = (int) 5;

		/// <java-name>val</java-name>
		[global::Android.Runtime.Register ("val")]
		public long Val {
			get {
				if (val_jfieldId == IntPtr.Zero)
					val_jfieldId = JNIEnv.GetFieldID (class_ref, "val", "J");
				return JNIEnv.GetLongField (Handle, val_jfieldId);
			}
			set {
				if (val_jfieldId == IntPtr.Zero)
					val_jfieldId = JNIEnv.GetFieldID (class_ref, "val", "J");
				JNIEnv.SetField (Handle, val_jfieldId, value);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElfDynamicStructure); }
		}

		protected ElfDynamicStructure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
