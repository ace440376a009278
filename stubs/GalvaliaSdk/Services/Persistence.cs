// Stands in for the SDK's persistence: PersistenceService and DefaultPersistenceService, string values kept in the SharedPreferences it is given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace GalvaliaSdk.Services {
	[JavaClass ("com/galvalia/android/rtc/internal/service/persistence/PersistenceService")]
	public interface PersistenceService {
		string getValue (string key, string defaultValue);
		void setValue (string key, string value);
		IList getAllKeys ();
		void clear ();
	}

	/// <summary>Every call goes to the SharedPreferences (which C# may implement); setting null removes the key.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/persistence/DefaultPersistenceService")]
	public class DefaultPersistenceService : PersistenceService {
		const string EditorSig = "Landroid/content/SharedPreferences$Editor;";
		readonly object preferences;

		public DefaultPersistenceService (object sharedPreferences)
		{
			preferences = sharedPreferences ?? throw new ArgumentNullException (nameof (sharedPreferences));
		}

		public virtual string getValue (string key, string defaultValue)
			=> (string) JavaWorld.Call (preferences, "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", key, defaultValue);

		public virtual void setValue (string key, string value)
		{
			var editor = Edit ();
			editor = value == null
				? JavaWorld.Call (editor, "remove", "(Ljava/lang/String;)" + EditorSig, key)
				: JavaWorld.Call (editor, "putString", "(Ljava/lang/String;Ljava/lang/String;)" + EditorSig, key, value);
			JavaWorld.Call (editor, "apply", "()V");
		}

		public virtual IList getAllKeys ()
		{
			var all = (IDictionary) JavaWorld.Call (preferences, "getAll", "()Ljava/util/Map;");
			return all == null ? new List<object> () : all.Keys.Cast<object> ().ToList ();
		}

		public virtual void clear () => JavaWorld.Call (JavaWorld.Call (Edit (), "clear", "()" + EditorSig), "apply", "()V");

		object Edit () => JavaWorld.Call (preferences, "edit", "()" + EditorSig);
	}
}
