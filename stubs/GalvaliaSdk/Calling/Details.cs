// Stands in for the SDK's call details: natives.SessionDetails, client.DefaultCallDetails, and the small value classes
// GalvaliaError, PushPair, CallNotificationResult, natives.AccessNumber and natives.ConnectionInfo.
using System;
using Android.Runtime;

namespace GalvaliaSdk.Calling {
	/// <summary>What the native call engine records of a session: times in ms since the epoch (0 = not yet), end-cause code, error.</summary>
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

		public DefaultCallDetails (SessionDetails details)
		{
			this.details = details ?? throw new ArgumentNullException (nameof (details));
		}

		public virtual long getStartedTime () => details.startedTime;
		public virtual long getEstablishedTime () => details.establishedTime;
		public virtual long getEndedTime () => details.endedTime;
		public virtual bool isVideoOffered () => details.videoOffered;
		public virtual GalvaliaError getError () => details.error;

		/// <summary>No cause while the call is going on; afterwards the cause the engine gave.</summary>
		public virtual CallEndCause getEndCause () => details.endedTime == 0 ? null : CallEndCause.fromCode (details.endCause);

		/// <summary>Whole seconds from establishment to the end (or to now while the call goes on); 0 if never established.</summary>
		public virtual int getDuration ()
		{
			if (details.establishedTime == 0)
				return 0;
			var end = details.endedTime != 0 ? details.endedTime : Java.Now ();
			return (int) Math.Max (0, (end - details.establishedTime) / 1000);
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultGalvaliaError")]
	public class DefaultGalvaliaError : GalvaliaError {
		readonly ErrorType type;
		readonly int code;
		readonly string message;
		public DefaultGalvaliaError (ErrorType type, int code, string message) { this.type = type ?? ErrorType.OTHER; this.code = code; this.message = message; }
		public ErrorType getErrorType () => type;
		public int getCode () => code;
		public string getMessage () => message;
		public override string ToString () => type + " " + code + ": " + message;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultPushPair")]
	public class DefaultPushPair : PushPair {
		readonly sbyte [] payload;
		readonly string pushData;
		public DefaultPushPair (sbyte [] payload, string pushData) { this.payload = payload; this.pushData = pushData; }
		public sbyte [] getPushPayload () => payload;
		public string getPushData () => pushData;
	}

	[JavaClass ("com/galvalia/android/rtc/internal/client/DefaultCallNotificationResult")]
	public class DefaultCallNotificationResult : CallNotificationResult {
		readonly string callId, remoteUserId;
		readonly bool timedOut, videoOffered;
		public DefaultCallNotificationResult (string callId, string remoteUserId, bool timedOut, bool videoOffered)
		{
			this.callId = callId;
			this.remoteUserId = remoteUserId;
			this.timedOut = timedOut;
			this.videoOffered = videoOffered;
		}
		public string getCallId () => callId;
		public string getRemoteUserId () => remoteUserId;
		public bool isTimedOut () => timedOut;
		public bool isVideoOffered () => videoOffered;
	}

	/// <summary>The number a transferred call can be reached on.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/AccessNumber")]
	public class AccessNumber {
		public readonly string number;
		public AccessNumber (string number) { this.number = number; }
		public string getNumber () => number;
		public override string ToString () => number;
	}

	/// <summary>How a call's media is connected.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/ConnectionInfo")]
	public class ConnectionInfo {
		public readonly string transport, remoteAddress;
		public ConnectionInfo (string transport, string remoteAddress) { this.transport = transport; this.remoteAddress = remoteAddress; }
		public string getTransport () => transport;
		public string getRemoteAddress () => remoteAddress;
	}
}
