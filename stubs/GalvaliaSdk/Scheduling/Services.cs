// Stands in for the SDK's ServiceFactory and DeviceIdReader: the default services a client is built from, and the device's id.
using System;
using Android.Runtime;
using GalvaliaSdk.Services;

namespace GalvaliaSdk.Scheduling {
	[JavaClass ("com/galvalia/android/rtc/internal/client/ServiceFactory")]
	public class ServiceFactory {
		const string GetPreferencesSig = "(Ljava/lang/String;I)Landroid/content/SharedPreferences;";

		public ServiceFactory () {}

		/// <summary>A dispatcher onto the process's main thread.</summary>
		public virtual DefaultDispatcher createDefaultDispatcher () => new DefaultDispatcher (LooperCallbackHandler.Main);

		public virtual DefaultHttpService createDefaultHttpService () => new DefaultHttpService ();

		/// <summary>Persistence in the Context's private shared preferences of that name.</summary>
		public virtual DefaultPersistenceService createDefaultPersistenceService (object context, string name)
			=> new DefaultPersistenceService (JavaWorld.Call (context, "getSharedPreferences", GetPreferencesSig, name, 0));

		/// <summary>A thread (not yet started) that runs its own looper until interrupted.</summary>
		public virtual Android.Runtime.JavaSide.Thread createWorkerThread () => new WorkerThread ();

		public class WorkerThread : Android.Runtime.JavaSide.Thread {
			public readonly LooperCallbackHandler handler = new LooperCallbackHandler ();

			public WorkerThread () : base ("GalvaliaWorker") {}

			public override void run () => handler.loop ();
		}
	}

	/// <summary>The device id is made once (a random UUID) and kept in the Context's shared preferences, so it stays the same.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/client/DeviceIdReader")]
	public class DeviceIdReader {
		const string Preferences = "com.galvalia.android.rtc.deviceid", Key = "device_id";
		const string StringSig = "(Ljava/lang/String;Ljava/lang/String;)";

		public DeviceIdReader () {}

		public virtual string getDeviceId (object context)
		{
			var prefs = JavaWorld.Call (context, "getSharedPreferences", "(Ljava/lang/String;I)Landroid/content/SharedPreferences;", Preferences, 0);
			lock (typeof (DeviceIdReader)) {
				var id = (string) JavaWorld.Call (prefs, "getString", StringSig + "Ljava/lang/String;", Key, null);
				if (!string.IsNullOrEmpty (id))
					return id;
				id = Guid.NewGuid ().ToString ();
				var editor = JavaWorld.Call (prefs, "edit", "()Landroid/content/SharedPreferences$Editor;");
				JavaWorld.Call (JavaWorld.Call (editor, "putString", StringSig + "Landroid/content/SharedPreferences$Editor;", Key, id), "apply", "()V");
				return id;
			}
		}
	}
}
