// Stand-in for android.content.SharedPreferences (+ Editor): the bindings (ISharedPreferences, ISharedPreferencesEditor and their invokers) and an in-memory Java side.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public interface ISharedPreferences : IJavaObject {
		IDictionary<string, object> All {
			[Register ("getAll", "()Ljava/util/Map;", "GetGetAllHandler:Android.Content.ISharedPreferencesInvoker, Mono.Android")] get;
		}

		[Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:Android.Content.ISharedPreferencesInvoker, Mono.Android")]
		string GetString (string key, string defValue);

		[Register ("edit", "()Landroid/content/SharedPreferences$Editor;", "GetEditHandler:Android.Content.ISharedPreferencesInvoker, Mono.Android")]
		ISharedPreferencesEditor Edit ();
	}

	[Register ("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
	public interface ISharedPreferencesEditor : IJavaObject {
		[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/SharedPreferences$Editor;", "GetPutString_Ljava_lang_String_Ljava_lang_String_Handler:Android.Content.ISharedPreferencesEditorInvoker, Mono.Android")]
		ISharedPreferencesEditor PutString (string key, string value);

		[Register ("remove", "(Ljava/lang/String;)Landroid/content/SharedPreferences$Editor;", "GetRemove_Ljava_lang_String_Handler:Android.Content.ISharedPreferencesEditorInvoker, Mono.Android")]
		ISharedPreferencesEditor Remove (string key);

		[Register ("clear", "()Landroid/content/SharedPreferences$Editor;", "GetClearHandler:Android.Content.ISharedPreferencesEditorInvoker, Mono.Android")]
		ISharedPreferencesEditor Clear ();

		[Register ("apply", "()V", "GetApplyHandler:Android.Content.ISharedPreferencesEditorInvoker, Mono.Android")]
		void Apply ();
	}

	[Register ("android/content/SharedPreferences", DoNotGenerateAcw=true)]
	internal class ISharedPreferencesInvoker : Java.Lang.Object, ISharedPreferences {
		public ISharedPreferencesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr id_getAll, id_getString, id_edit;

		public IDictionary<string, object> All {
			get {
				if (id_getAll == IntPtr.Zero)
					id_getAll = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "getAll", "()Ljava/util/Map;");
				return JavaDictionary<string, object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAll), JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string GetString (string key, string defValue)
		{
			if (id_getString == IntPtr.Zero)
				id_getString = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (JNIEnv.NewString (key));
			__args [1] = new JValue (JNIEnv.NewString (defValue));
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString, __args), JniHandleOwnership.TransferLocalRef);
		}

		public ISharedPreferencesEditor Edit ()
		{
			if (id_edit == IntPtr.Zero)
				id_edit = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "edit", "()Landroid/content/SharedPreferences$Editor;");
			return GetObject<ISharedPreferencesEditor> (JNIEnv.CallObjectMethod (Handle, id_edit), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getAll, cb_getString, cb_edit;
		static Delegate GetGetAllHandler () => cb_getAll ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAll);
		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler () => cb_getString ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetString);
		static Delegate GetEditHandler () => cb_edit ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Edit);

		static IntPtr n_GetAll (IntPtr jnienv, IntPtr native__this)
			=> JavaDictionary<string, object>.ToLocalJniHandle (GetObject<ISharedPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).All);

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_defValue)
			=> JNIEnv.NewString (GetObject<ISharedPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetString (
				JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_defValue, JniHandleOwnership.DoNotTransfer)));

		static IntPtr n_Edit (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.ToLocalJniHandle (GetObject<ISharedPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Edit ());
	}

	[Register ("android/content/SharedPreferences$Editor", DoNotGenerateAcw=true)]
	internal class ISharedPreferencesEditorInvoker : Java.Lang.Object, ISharedPreferencesEditor {
		public ISharedPreferencesEditorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		unsafe ISharedPreferencesEditor Call (string name, string sig, params string [] args)
		{
			JValue* __args = stackalloc JValue [args.Length];
			for (int i = 0; i < args.Length; i++)
				__args [i] = new JValue (JNIEnv.NewString (args [i]));
			IntPtr id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), name, sig);
			return GetObject<ISharedPreferencesEditor> (JNIEnv.CallObjectMethod (Handle, id, __args), JniHandleOwnership.TransferLocalRef);
		}

		public ISharedPreferencesEditor PutString (string key, string value) => Call ("putString", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/SharedPreferences$Editor;", key, value);
		public ISharedPreferencesEditor Remove (string key) => Call ("remove", "(Ljava/lang/String;)Landroid/content/SharedPreferences$Editor;", key);
		public ISharedPreferencesEditor Clear () => Call ("clear", "()Landroid/content/SharedPreferences$Editor;");

		public void Apply () => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "apply", "()V"));

		static Delegate cb_putString, cb_remove, cb_clear, cb_apply;
		static Delegate GetPutString_Ljava_lang_String_Ljava_lang_String_Handler () => cb_putString ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PutString);
		static Delegate GetRemove_Ljava_lang_String_Handler () => cb_remove ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Remove);
		static Delegate GetClearHandler () => cb_clear ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clear);
		static Delegate GetApplyHandler () => cb_apply ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Apply);

		static ISharedPreferencesEditor This (IntPtr native__this) => GetObject<ISharedPreferencesEditor> (native__this, JniHandleOwnership.DoNotTransfer);
		static string Str (IntPtr s) => JNIEnv.GetString (s, JniHandleOwnership.DoNotTransfer);

		static IntPtr n_PutString (IntPtr jnienv, IntPtr native__this, IntPtr key, IntPtr value) => JNIEnv.ToLocalJniHandle (This (native__this).PutString (Str (key), Str (value)));
		static IntPtr n_Remove (IntPtr jnienv, IntPtr native__this, IntPtr key) => JNIEnv.ToLocalJniHandle (This (native__this).Remove (Str (key)));
		static IntPtr n_Clear (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (This (native__this).Clear ());
		static void n_Apply (IntPtr jnienv, IntPtr native__this) => This (native__this).Apply ();
	}
}

namespace Android.Runtime.JavaSide {
	[JavaClass ("android/content/SharedPreferences")]
	public interface SharedPreferences {
		IDictionary<object, object> getAll ();
		string getString (string key, string defValue);
		SharedPreferences.Editor edit ();

		[JavaClass ("android/content/SharedPreferences$Editor")]
		public interface Editor {
			Editor putString (string key, string value);
			Editor remove (string key);
			Editor clear ();
			void apply ();
			bool commit ();
		}
	}

	/// <summary>In-memory SharedPreferences: an editor gathers changes, and apply/commit makes them visible (clear first, as on Android).</summary>
	[JavaClass ("android/app/SharedPreferencesImpl")]
	public class SharedPreferencesImpl : SharedPreferences {
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public IDictionary<object, object> getAll ()
		{
			lock (values) {
				var copy = new Dictionary<object, object> ();
				foreach (var kv in values)
					copy [kv.Key] = kv.Value;
				return copy;
			}
		}

		public string getString (string key, string defValue)
		{
			lock (values)
				return key != null && values.TryGetValue (key, out var v) ? v : defValue;
		}

		public SharedPreferences.Editor edit () => new EditorImpl (this);

		[JavaClass ("android/app/SharedPreferencesImpl$EditorImpl")]
		public class EditorImpl : SharedPreferences.Editor {
			readonly SharedPreferencesImpl prefs;
			readonly Dictionary<string, string> changes = new Dictionary<string, string> ();
			bool clearing;

			public EditorImpl (SharedPreferencesImpl prefs) { this.prefs = prefs; }

			public SharedPreferences.Editor putString (string key, string value) { lock (changes) changes [key] = value; return this; }
			public SharedPreferences.Editor remove (string key) { lock (changes) changes [key] = null; return this; }
			public SharedPreferences.Editor clear () { lock (changes) clearing = true; return this; }
			public void apply () => commit ();

			public bool commit ()
			{
				lock (changes) lock (prefs.values) {
					if (clearing)
						prefs.values.Clear ();
					foreach (var kv in changes) {
						if (kv.Value == null)
							prefs.values.Remove (kv.Key);
						else
							prefs.values [kv.Key] = kv.Value;
					}
					changes.Clear ();
					clearing = false;
				}
				return true;
			}
		}
	}
}
