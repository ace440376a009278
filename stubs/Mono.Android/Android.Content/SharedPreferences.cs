// Stand-in for android.content.SharedPreferences (+ Editor): the binding (ISharedPreferences and its invoker) and an in-memory Java side.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public interface ISharedPreferences : IJavaObject {
	}

	[Register ("android/content/SharedPreferences", DoNotGenerateAcw=true)]
	internal class ISharedPreferencesInvoker : Java.Lang.Object, ISharedPreferences {
		public ISharedPreferencesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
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
			Editor clear ();
			void apply ();
		}
	}

	/// <summary>In-memory SharedPreferences: an editor gathers changes and apply makes them visible (clear first, and a null removes its key, as on Android).</summary>
	[JavaClass ("android/app/SharedPreferencesImpl")]
	public class SharedPreferencesImpl : SharedPreferences {
		readonly Dictionary<object, object> values = new Dictionary<object, object> ();

		public IDictionary<object, object> getAll ()
		{
			lock (values)
				return new Dictionary<object, object> (values);
		}

		public string getString (string key, string defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var v) ? (string) v : defValue;
		}

		public SharedPreferences.Editor edit () => new EditorImpl (this);

		[JavaClass ("android/app/SharedPreferencesImpl$EditorImpl")]
		public class EditorImpl : SharedPreferences.Editor {
			readonly SharedPreferencesImpl prefs;
			readonly Dictionary<string, string> changes = new Dictionary<string, string> ();
			bool clearing;

			public EditorImpl (SharedPreferencesImpl prefs) { this.prefs = prefs; }

			public SharedPreferences.Editor putString (string key, string value) { changes [key] = value; return this; }
			public SharedPreferences.Editor clear () { clearing = true; return this; }

			/// <summary>
			/// Changes reach only the in-memory map and no change listeners are notified, whereas
			/// Android's apply also schedules a write to disk.
			/// </summary>
			public void apply ()
			{
				lock (prefs.values) {
					if (clearing)
						prefs.values.Clear ();
					foreach (var kv in changes)
						if (kv.Value == null)
							prefs.values.Remove (kv.Key);
						else
							prefs.values [kv.Key] = kv.Value;
				}
				changes.Clear ();
				clearing = false;
			}
		}
	}
}
