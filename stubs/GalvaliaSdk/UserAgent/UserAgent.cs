// Stands in for the native engine's user agent (natives.jni.UserAgent, natives.UserAgentState), its CallClient and Session: all in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using GalvaliaSdk.Calling;
using GalvaliaSdk.Messaging;

namespace GalvaliaSdk.UserAgent {
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/UserAgent")]
	public interface UserAgent {}

	[JavaClass ("com/galvalia/android/rtc/internal/natives/UserAgentState")]
	public sealed class UserAgentState : JavaEnumValue {
		UserAgentState (string name, int ordinal) : base (name, ordinal) {}
		public static readonly UserAgentState STOPPED = new UserAgentState ("STOPPED", 0);
		public static readonly UserAgentState STARTED = new UserAgentState ("STARTED", 1);
		public static readonly UserAgentState DISPOSED = new UserAgentState ("DISPOSED", 2);
		public static UserAgentState [] values () => new [] { STOPPED, STARTED, DISPOSED };
	}

	/// <summary>
	/// A user agent for one user. Started agents of this process form the directory that
	/// getDestinationCapabilities asks. Its event listener may be a C# object, so it is reached through the world.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/UserAgentImpl")]
	public class UserAgentImpl : UserAgent {
		public const int INFO = 4;
		const string Self = "Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;";
		const string Error = "Lcom/galvalia/android/rtc/GalvaliaError;";
		static readonly Dictionary<string, UserAgentImpl> online = new Dictionary<string, UserAgentImpl> ();

		public readonly string userId;
		readonly HashSet<string> capabilities = new HashSet<string> ();
		object listener;
		UserAgentState state = UserAgentState.STOPPED;
		CallClientImpl callClient;
		Messaging.Messaging messaging;
		Media.AsyncAudioController audioController;

		public sbyte [] pushData;
		public string pushProfileId, pushProfile, pushDisplayName;
		public bool useManagedPush, broadcastListening;
		public int minimumLogLevel;
		public long applicationContext;
		public object videoCapturer;
		public int houseKeepings, resends;

		public UserAgentImpl (string userId)
		{
			this.userId = userId;
		}

		public void setEventListener (object listener) => this.listener = listener;
		public UserAgentState getState () => state;
		public bool isStarted () => state == UserAgentState.STARTED;

		public void start ()
		{
			if (state == UserAgentState.STARTED)
				return;
			if (state == UserAgentState.DISPOSED || string.IsNullOrEmpty (userId)) {
				var error = new DefaultGalvaliaError (ErrorType.OTHER, 0, state == UserAgentState.DISPOSED ? "User agent is disposed" : "No user id to start as");
				Tell ("onStartFailed", "(" + Self + Error + ")V", this, error);
				return;
			}
			lock (online)
				online [userId] = this;
			state = UserAgentState.STARTED;
			log (INFO, "started as " + userId);
			Tell ("onStarted", "(" + Self + ")V", this);
		}

		public void stop ()
		{
			if (state != UserAgentState.STARTED)
				return;
			lock (online)
				if (online.TryGetValue (userId, out var ua) && ua == this)
					online.Remove (userId);
			state = UserAgentState.STOPPED;
			log (INFO, "stopped");
		}

		public void dispose ()
		{
			stop ();
			state = UserAgentState.DISPOSED;
			messaging?.dispose ();
		}

		public CallClientImpl getCallClient () => callClient ??= new CallClientImpl (this);
		public Messaging.Messaging getMessaging () => messaging ??= new Messaging.Messaging (userId);
		public Media.AsyncAudioController getAudioController () => audioController ??= new Media.AsyncAudioController ();

		public void enableCapability (string capability) { lock (capabilities) capabilities.Add (capability); }
		public void disableCapability (string capability) { lock (capabilities) capabilities.Remove (capability); }
		public bool isCapabilityEnabled (string capability) { lock (capabilities) return capabilities.Contains (capability); }

		/// <summary>Answers with the capabilities the destination's started agent has enabled, or fails when none is started.</summary>
		public void getDestinationCapabilities (string destination, string requestId)
		{
			UserAgentImpl other;
			lock (online)
				online.TryGetValue (destination ?? "", out other);
			if (other == null) {
				var error = new DefaultGalvaliaError (ErrorType.CAPABILITY, 404, destination + " is not online");
				Tell ("onDestinationCapabilitiesFailed", "(Ljava/lang/String;Ljava/lang/String;" + Error + ")V", destination, requestId, error);
				return;
			}
			List<object> found;
			lock (other.capabilities)
				found = other.capabilities.OrderBy (c => c, StringComparer.Ordinal).Cast<object> ().ToList ();
			Tell ("onDestinationCapabilities", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", destination, requestId, found);
		}

		public void setPushData (sbyte [] data) => pushData = data == null ? null : (sbyte []) data.Clone ();
		public void deletePushData () => pushData = null;
		public void setManagedPushProfile (string profileId, string profile) { pushProfileId = profileId; pushProfile = profile; }
		public void setUseManagedPush (bool use) => useManagedPush = use;
		public void setPushNotificationDisplayName (string name) => pushDisplayName = name;

		public void triggerNewPushProfileRequest ()
		{
			if (useManagedPush)
				Tell ("onNewPushProfileRequired", "(Ljava/lang/String;)V", pushProfileId);
		}

		public void refreshConfig ()
		{
			string caps;
			lock (capabilities)
				caps = string.Join (",", capabilities.OrderBy (c => c, StringComparer.Ordinal));
			Tell ("onConfigChanged", "(Ljava/lang/String;)V", "minimumLogLevel=" + minimumLogLevel + ";useManagedPush=" + (useManagedPush ? "true" : "false") + ";capabilities=" + caps);
		}

		public void setMinimumLogLevel (int level) => minimumLogLevel = level;
		public void setApplicationContext (long context) => applicationContext = context;
		public void getNativeVideoCapturer (object capturer) => videoCapturer = capturer;
		public void startBroadcastListener () => broadcastListening = true;
		public void stopBroadcastListener () => broadcastListening = false;
		public void doHouseKeeping () => houseKeepings++;
		public void resendFailedRequests () => resends++;

		void log (int level, string message)
		{
			if (level >= minimumLogLevel)
				Tell ("log", "(ILjava/lang/String;Ljava/lang/String;)V", level, "UserAgent", message);
		}

		void Tell (string name, string sig, params object [] args)
		{
			var l = listener;
			if (l != null)
				JavaWorld.Call (l, name, sig, args);
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/CallClient")]
	public interface CallClient {}

	/// <summary>Makes the Sessions of a started user agent; incoming ones are announced to its listener.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/CallClientImpl")]
	public class CallClientImpl : CallClient {
		readonly UserAgentImpl userAgent;
		object listener;

		public CallClientImpl (UserAgentImpl userAgent)
		{
			this.userAgent = userAgent;
		}

		public void setListener (object listener) => this.listener = listener;

		public Session createOutgoingCall (string remoteUserId, string callId, string displayName, string [] headerKeys, string [] headerValues, int mediaType)
		{
			headerKeys = headerKeys ?? new string [0];
			headerValues = headerValues ?? new string [0];
			if (headerKeys.Length != headerValues.Length)
				throw new ArgumentException ("Header keys and values differ in length");
			var headers = new Dictionary<string, string> ();
			for (int i = 0; i < headerKeys.Length; i++)
				headers [headerKeys [i]] = headerValues [i];
			return new Session (Started (), callId, remoteUserId, displayName, headers, mediaType, true);
		}

		public Session createIncomingCall (string remoteUserId, string callId, int mediaType)
		{
			var session = new Session (Started (), callId, remoteUserId, null, new Dictionary<string, string> (), mediaType, false);
			var l = listener;
			if (l != null)
				JavaWorld.Call (l, "onIncomingCall", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", session);
			return session;
		}

		string Started ()
		{
			if (!userAgent.isStarted ())
				throw new InvalidOperationException ("The user agent is not started");
			return userAgent.userId;
		}
	}

	/// <summary>
	/// One call. The remote side is the host's part: progress, establish and terminate move the
	/// call on and tell the listener; a move the state does not allow is ignored.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/Session")]
	public class Session : NativeProxy {
		const string SessionSig = "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V";
		public readonly string localUserId, callId, remoteUserId, displayName;
		public readonly Dictionary<string, string> headers;
		public readonly int mediaType;
		public readonly bool outgoing;
		public object listener;
		public string state = "INITIATING";

		public Session (string localUserId, string callId, string remoteUserId, string displayName, Dictionary<string, string> headers, int mediaType, bool outgoing)
		{
			this.localUserId = localUserId;
			this.callId = callId;
			this.remoteUserId = remoteUserId;
			this.displayName = displayName;
			this.headers = headers;
			this.mediaType = mediaType;
			this.outgoing = outgoing;
		}

		public void setEventListener (object listener) => this.listener = listener;

		public void progress () => Move ("PROGRESSING", "onProgressing", "INITIATING");
		public void establish () => Move ("ESTABLISHED", "onEstablished", "INITIATING", "PROGRESSING");
		public void terminate () => Move ("ENDED", "onTerminated", "INITIATING", "PROGRESSING", "ESTABLISHED");

		void Move (string to, string callback, params string [] from)
		{
			lock (this) {
				if (!from.Contains (state))
					return;
				state = to;
			}
			var l = listener;
			if (l != null)
				JavaWorld.Call (l, callback, SessionSig, this);
		}
	}
}
