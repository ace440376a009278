// Stand-in for java.io.File: the binding (Java.IO.File) and its Java side, a path on this machine.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw=true)]
	public class File : Java.Lang.Object {
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("java/io/File");
		protected override Type ThresholdType => typeof (File);

		static IntPtr id_ctor_Ljava_lang_String_;
		public File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (ThresholdClass, "<init>", "(Ljava/lang/String;)V");
			SetHandle (JNIEnv.StartCreateInstance (ThresholdClass, id_ctor_Ljava_lang_String_, new JValue (JNIEnv.NewString (pathname))), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Runtime.JavaSide {
	[JavaClass ("java/io/File")]
	public class File {
		readonly string path;
		/// <summary>
		/// The path is kept as given, while java.io.File normalizes it, dropping doubled and
		/// trailing separators.
		/// </summary>
		public File (string pathname) { path = pathname; }
		public string getPath () => path;
	}
}
