// Stands in for the SDK's ServiceFactory and DeviceIdReader: the default services a client is built from, and the device's id.
using System;
using Android.Runtime;
using Android.Runtime.JavaSide;
using GalvaliaSdk.Services;

namespace GalvaliaSdk.Scheduling {
	[JavaClass ("com/galvalia/android/rtc/internal/client/ServiceFactory")]
	public class ServiceFactory {
		public DefaultDispatcher createDefaultDispatcher () => new DefaultDispatcher (LooperCallbackHandler.Main);

		public DefaultHttpService createDefaultHttpService () => new DefaultHttpService ();

		/// <summary>Persistence in the Context's shared preferences of that name.</summary>
		public DefaultPersistenceService createDefaultPersistenceService (object context, string name)
			=> new DefaultPersistenceService (JavaWorld.Call (context, "getSharedPreferences", "(Ljava/lang/String;I)Landroid/content/SharedPreferences;", name, 0));

		/// <summary>A thread (not yet started) that runs its own looper until interrupted.</summary>
		public Android.Runtime.JavaSide.Thread createWorkerThread () => new WorkerThread ();

		public class WorkerThread : Android.Runtime.JavaSide.Thread {
			public readonly LooperCallbackHandler handler = new LooperCallbackHandler ();

			public override void run () => handler.loop ();
		}
	}

	/// <summary>The id is made once (a random UUID) and kept in the Context's shared preferences.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/client/DeviceIdReader")]
	public class DeviceIdReader {
		public string getDeviceId (object context)
		{
			var prefs = (SharedPreferences) JavaWorld.Call (context, "getSharedPreferences", "(Ljava/lang/String;I)Landroid/content/SharedPreferences;", "galvalia_device", 0);
			var id = prefs.getString ("device_id", null);
			if (id == null) {
				id = Guid.NewGuid ().ToString ();
				prefs.edit ().putString ("device_id", id).apply ();
			}
			return id;
		}
	}
}
