// Stands in for the SDK's calling interfaces (CallClient, Call, CallDetails, CallNotificationResult, GalvaliaError, PushPair).
using Android.Runtime;

namespace GalvaliaSdk.Calling {
	[JavaClass ("com/galvalia/android/rtc/calling/CallClient")] public interface CallClient {}
	[JavaClass ("com/galvalia/android/rtc/calling/Call")] public interface Call {}
	[JavaClass ("com/galvalia/android/rtc/calling/CallDetails")] public interface CallDetails {}
	[JavaClass ("com/galvalia/android/rtc/calling/CallNotificationResult")] public interface CallNotificationResult {}
	[JavaClass ("com/galvalia/android/rtc/GalvaliaError")] public interface GalvaliaError {}
	[JavaClass ("com/galvalia/android/rtc/PushPair")] public interface PushPair {}
}
