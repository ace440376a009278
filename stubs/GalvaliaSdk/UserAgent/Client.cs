// Stands in for the SDK's client as its callbacks hand it over: GalvaliaClient, GalvaliaClientPrivate and
// client.DefaultGalvaliaClient, and the values of the capability and GCM callbacks, Capability and gcm.PersistedToken.
using Android.Runtime;

namespace GalvaliaSdk.UserAgent {
	[JavaClass ("com/galvalia/android/rtc/GalvaliaClient")]
	public interface GalvaliaClient {}

	[JavaClass ("com/galvalia/android/rtc/internal/GalvaliaClientPrivate")]
	public interface GalvaliaClientPrivate {}

	/// <summary>The client; it keeps the HTTP service observer it is given.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultGalvaliaClient")]
	public class DefaultGalvaliaClient : GalvaliaClient, GalvaliaClientPrivate {
		public object httpServiceObserver;

		public void setHttpServiceObserver (object observer) => httpServiceObserver = observer;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/Capability")]
	public class Capability {}

	[JavaClass ("com/galvalia/android/rtc/internal/client/gcm/PersistedToken")]
	public class PersistedToken {}
}
