// Stand-in for android.content.Context: the binding (Android.Content.Context, FileCreationMode) and its Java side (named, in-memory shared preferences).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	public enum FileCreationMode {
		Private = 0,
	}

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("android/content/Context");
		protected override Type ThresholdType => typeof (Context);

		static IntPtr id_getSharedPreferences;

		[Register ("getSharedPreferences", "(Ljava/lang/String;I)Landroid/content/SharedPreferences;", "")]
		public virtual unsafe ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			if (id_getSharedPreferences == IntPtr.Zero)
				id_getSharedPreferences = JNIEnv.GetMethodID (ThresholdClass, "getSharedPreferences", "(Ljava/lang/String;I)Landroid/content/SharedPreferences;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue ((int) mode);
			return GetObject<ISharedPreferences> (JNIEnv.CallObjectMethod (Handle, id_getSharedPreferences, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Runtime.JavaSide {
	[JavaClass ("android/content/Context")]
	public class Context {
		readonly Dictionary<string, SharedPreferencesImpl> preferences = new Dictionary<string, SharedPreferencesImpl> ();

		/// <summary>
		/// The mode argument is ignored and each named set of preferences lives only in this
		/// object's dictionary, unlike Android, which stores each named file on disk.
		/// </summary>
		public virtual SharedPreferences getSharedPreferences (string name, int mode)
		{
			lock (preferences) {
				if (!preferences.TryGetValue (name, out var prefs))
					preferences [name] = prefs = new SharedPreferencesImpl ();
				return prefs;
			}
		}
	}
}
