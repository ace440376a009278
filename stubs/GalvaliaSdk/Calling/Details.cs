// Stands in for the SDK's call details: natives.SessionDetails, client.DefaultCallDetails, and the small value classes
// GalvaliaError, PushPair, CallNotificationResult, natives.IPushPair, natives.AccessNumber and natives.ConnectionInfo.
using Android.Runtime;

namespace GalvaliaSdk.Calling {
	/// <summary>What the native call engine records of a session: times in ms since the epoch, end-cause code, error.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/SessionDetails")]
	public class SessionDetails {
		public long startedTime, establishedTime, endedTime;
		public int endCause;
		public GalvaliaError error;
		public bool videoOffered;

		public SessionDetails (long startedTime, long establishedTime, long endedTime, int endCause, GalvaliaError error, bool videoOffered)
		{
			this.startedTime = startedTime;
			this.establishedTime = establishedTime;
			this.endedTime = endedTime;
			this.endCause = endCause;
			this.error = error;
			this.videoOffered = videoOffered;
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultCallDetails")]
	public class DefaultCallDetails : CallDetails {
		readonly SessionDetails details;

		public DefaultCallDetails (SessionDetails details) { this.details = details; }

		public virtual long getStartedTime () => details.startedTime;
		public virtual long getEstablishedTime () => details.establishedTime;
		public virtual long getEndedTime () => details.endedTime;
		public virtual bool isVideoOffered () => details.videoOffered;
		public virtual GalvaliaError getError () => details.error;

		/// <summary>The cause whose ordinal is the session's end-cause code.</summary>
		public virtual CallEndCause getEndCause () => CallEndCause.values () [details.endCause];

		/// <summary>Whole seconds from establishment to the end; 0 for a call never established.</summary>
		public virtual int getDuration () => details.establishedTime == 0 ? 0 : (int) ((details.endedTime - details.establishedTime) / 1000);
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultGalvaliaError")]
	public class DefaultGalvaliaError : GalvaliaError {
		public readonly ErrorType type;
		public readonly int code;
		public readonly string message;
		public DefaultGalvaliaError (ErrorType type, int code, string message) { this.type = type; this.code = code; this.message = message; }
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultPushPair")]
	public class DefaultPushPair : PushPair {
		public readonly sbyte [] payload;
		public readonly string pushData;
		public DefaultPushPair (sbyte [] payload, string pushData) { this.payload = payload; this.pushData = pushData; }
	}

	/// <summary>What a call's push notification tells of it.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultCallNotificationResult")]
	public class DefaultCallNotificationResult : CallNotificationResult {
		readonly string callId, remoteUserId;
		readonly bool videoOffered, timedOut;

		public DefaultCallNotificationResult (string callId, string remoteUserId, bool videoOffered, bool timedOut)
		{
			this.callId = callId;
			this.remoteUserId = remoteUserId;
			this.videoOffered = videoOffered;
			this.timedOut = timedOut;
		}

		public string getCallId () => callId;
		public string getRemoteUserId () => remoteUserId;
		public bool isVideoOffered () => videoOffered;
		public bool isTimedOut () => timedOut;
	}

	/// <summary>A push pair as the native layer hands a session's push data.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/IPushPair")]
	public class IPushPair {}

	[JavaClass ("com/galvalia/android/rtc/internal/natives/AccessNumber")]
	public class AccessNumber {}

	[JavaClass ("com/galvalia/android/rtc/internal/natives/ConnectionInfo")]
	public class ConnectionInfo {}
}
