// Stands in for the SDK's persistence: PersistenceService and DefaultPersistenceService, string values kept in the SharedPreferences it is given.
using System.Collections;
using System.Linq;
using Android.Runtime;
using Android.Runtime.JavaSide;

namespace GalvaliaSdk.Services {
	[JavaClass ("com/galvalia/android/rtc/internal/service/persistence/PersistenceService")]
	public interface PersistenceService {
		string getValue (string key, string defaultValue);
		void setValue (string key, string value);
		IList getAllKeys ();
		void clear ();
	}

	[JavaClass ("com/galvalia/android/rtc/internal/service/persistence/DefaultPersistenceService")]
	public class DefaultPersistenceService : PersistenceService {
		readonly SharedPreferences preferences;

		public DefaultPersistenceService (object sharedPreferences) { preferences = (SharedPreferences) sharedPreferences; }

		public virtual string getValue (string key, string defaultValue) => preferences.getString (key, defaultValue);
		public virtual void setValue (string key, string value) => preferences.edit ().putString (key, value).apply ();
		public virtual IList getAllKeys () => preferences.getAll ().Keys.ToList ();
		public virtual void clear () => preferences.edit ().clear ().apply ();
	}
}
