// Stands in for the SDK's calling interfaces (CallClient, Call, CallDetails, listeners, GalvaliaError, PushPair, CallNotificationResult).
using Android.Runtime;

namespace GalvaliaSdk.Calling {
	[JavaClass ("com/galvalia/android/rtc/calling/CallClient")] public interface CallClient {}
	[JavaClass ("com/galvalia/android/rtc/calling/Call")] public interface Call {}
	[JavaClass ("com/galvalia/android/rtc/calling/CallDetails")] public interface CallDetails {}
	[JavaClass ("com/galvalia/android/rtc/calling/CallNotificationResult")] public interface CallNotificationResult {}
	[JavaClass ("com/galvalia/android/rtc/GalvaliaError")] public interface GalvaliaError {}
	[JavaClass ("com/galvalia/android/rtc/PushPair")] public interface PushPair {}

	static class Java {
		public const string CallListener = "com/galvalia/android/rtc/calling/CallListener";
		public const string VideoCallListener = "com/galvalia/android/rtc/video/VideoCallListener";
		public const string InternalCallListener = "com/galvalia/android/rtc/internal/client/InternalCallListener";
		public const string CallSig = "(Lcom/galvalia/android/rtc/calling/Call;)V";

		/// <summary>Java's instanceof for an object the Java side holds (a C# listener's world object included).</summary>
		public static bool IsA (object o, string javaClass)
		{
			var cls = JavaWorld.ClassNamed (javaClass);
			return o != null && cls != null && JavaWorld.ClassOf (JavaWorld.ToHandle (o)).IsAssignableTo (cls);
		}

		public static long Now () => System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}
}
