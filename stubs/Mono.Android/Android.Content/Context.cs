// Stand-in for android.content.Context: the binding (Android.Content.Context, FileCreationMode) and its Java side (named, in-memory shared preferences).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	public enum FileCreationMode {
		Private = 0,
		WorldReadable = 1,
		WorldWriteable = 2,
		Append = 32768,
	}

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("android/content/Context");
		protected override Type ThresholdType => typeof (Context);

		static IntPtr id_getSharedPreferences, id_getPackageName;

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

		public virtual string PackageName {
			[Register ("getPackageName", "()Ljava/lang/String;", "")]
			get {
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetMethodID (ThresholdClass, "getPackageName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	internal class ContextInvoker : Context {
		public ContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Runtime.JavaSide {
	/// <summary>Java side of android.content.Context: shared preferences are kept per name, in memory, for the process.</summary>
	[JavaClass ("android/content/Context")]
	public class Context {
		static readonly Dictionary<string, SharedPreferencesImpl> preferences = new Dictionary<string, SharedPreferencesImpl> ();
		readonly string packageName;

		public Context (string packageName) { this.packageName = packageName; }

		public virtual SharedPreferences getSharedPreferences (string name, int mode)
		{
			lock (preferences) {
				var key = packageName + "/" + (name ?? "null");
				if (!preferences.TryGetValue (key, out var prefs))
					preferences [key] = prefs = new SharedPreferencesImpl ();
				return prefs;
			}
		}

		public virtual string getPackageName () => packageName;
		public virtual Context getApplicationContext () => Application.Current;
	}
}
