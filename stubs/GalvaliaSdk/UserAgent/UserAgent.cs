// Stands in for the native engine's user agent (natives.jni.UserAgent, natives.UserAgentState), its CallClient and Session: all in memory.
using System.Collections.Generic;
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
		public static UserAgentState [] values () => new [] { STOPPED, STARTED };
	}

	/// <summary>
	/// A user agent for one user; the started ones of this process are the directory getDestinationCapabilities
	/// asks. Its event listener may be a C# object, so it is reached through the world.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/UserAgentImpl")]
	public class UserAgentImpl : UserAgent {
		const string Self = "Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;";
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
		public int minimumLogLevel, houseKeepings, resends, configRefreshes;
		public long applicationContext;
		public object videoCapturer;

		public UserAgentImpl (string userId)
		{
			this.userId = userId;
		}

		public void setEventListener (object listener) => this.listener = listener;
		public UserAgentState getState () => state;
		public bool isStarted () => state == UserAgentState.STARTED;

		/// <summary>Hands its listener a registration to answer, or, having no user, reports the start failed.</summary>
		public void start ()
		{
			if (string.IsNullOrEmpty (userId)) {
				StartFailed ("No user id to start as");
				return;
			}
			Tell ("onRegisterInstance", "(" + Self + "Lcom/galvalia/android/rtc/ClientRegistration;)V", this, new NativeRegister (0) { userAgent = this });
		}

		/// <summary>The app's answer to the registration: registered, it starts as its user; refused, its start failed.</summary>
		internal void InstanceRegistered (bool registered)
		{
			if (!registered) {
				StartFailed ("Instance registration refused");
				return;
			}
			lock (online)
				online [userId] = this;
			state = UserAgentState.STARTED;
			Tell ("onStarted", "(" + Self + ")V", this);
		}

		void StartFailed (string why) => Tell ("onStartFailed", "(" + Self + "Lcom/galvalia/android/rtc/GalvaliaError;)V", this, new DefaultGalvaliaError (ErrorType.OTHER, 0, why));

		public void stop ()
		{
			lock (online)
				if (online.TryGetValue (userId ?? "", out var ua) && ua == this)
					online.Remove (userId);
			state = UserAgentState.STOPPED;
		}

		public void dispose () => stop ();

		public CallClientImpl getCallClient () => callClient ??= new CallClientImpl ();
		public Messaging.Messaging getMessaging () => messaging ??= new Messaging.Messaging (userId);
		public Media.AsyncAudioController getAudioController () => audioController ??= new Media.AsyncAudioController ();

		public void enableCapability (string capability) { lock (capabilities) capabilities.Add (capability); }
		public void disableCapability (string capability) { lock (capabilities) capabilities.Remove (capability); }
		public bool isCapabilityEnabled (string capability) { lock (capabilities) return capabilities.Contains (capability); }

		/// <summary>Answers with the capabilities the destination's started agent has enabled (none if it has none started).</summary>
		public void getDestinationCapabilities (string destination, string requestId)
		{
			UserAgentImpl other;
			lock (online)
				online.TryGetValue (destination ?? "", out other);
			var found = new List<object> ();
			if (other != null)
				lock (other.capabilities)
					found.AddRange (other.capabilities);
			Tell ("onDestinationCapabilities", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", destination, requestId, found);
		}

		public void setPushData (sbyte [] data) => pushData = data;
		public void deletePushData () => pushData = null;
		public void setManagedPushProfile (string profileId, string profile) { pushProfileId = profileId; pushProfile = profile; }
		public void setUseManagedPush (bool use) => useManagedPush = use;
		public void setPushNotificationDisplayName (string name) => pushDisplayName = name;
		public void triggerNewPushProfileRequest () => Tell ("onNewPushProfileRequired", "(Ljava/lang/String;)V", pushProfileId);
		public void setMinimumLogLevel (int level) => minimumLogLevel = level;
		public void setApplicationContext (long context) => applicationContext = context;
		public void getNativeVideoCapturer (object capturer) => videoCapturer = capturer;
		public void startBroadcastListener () => broadcastListening = true;
		public void stopBroadcastListener () => broadcastListening = false;
		public void doHouseKeeping () => houseKeepings++;
		public void resendFailedRequests () => resends++;
		public void refreshConfig () => configRefreshes++;

		void Tell (string name, string sig, params object [] args)
		{
			if (listener != null)
				JavaWorld.Call (listener, name, sig, args);
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/CallClient")]
	public interface CallClient {}

	/// <summary>Makes Sessions; incoming ones are announced to its listener.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/CallClientImpl")]
	public class CallClientImpl : CallClient {
		object listener;

		public void setListener (object listener) => this.listener = listener;

		public Session createOutgoingCall (string remoteUserId, string callId, string displayName, string [] headerKeys, string [] headerValues, int mediaType)
			=> new Session (remoteUserId, callId, displayName, headerKeys, headerValues, mediaType);

		public Session createIncomingCall (string remoteUserId, string callId, int mediaType)
		{
			var session = new Session (remoteUserId, callId, null, null, null, mediaType);
			if (listener != null)
				JavaWorld.Call (listener, "onIncomingCall", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", session);
			return session;
		}
	}

	/// <summary>One call. The remote side is the host's part: progress, establish and terminate tell the listener.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/Session")]
	public class Session : NativeProxy {
		const string SessionSig = "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V";
		public readonly string remoteUserId, callId, displayName;
		public readonly string [] headerKeys, headerValues;
		public readonly int mediaType;
		public object listener;

		public Session (string remoteUserId, string callId, string displayName, string [] headerKeys, string [] headerValues, int mediaType)
		{
			this.remoteUserId = remoteUserId;
			this.callId = callId;
			this.displayName = displayName;
			this.headerKeys = headerKeys;
			this.headerValues = headerValues;
			this.mediaType = mediaType;
		}

		public void setEventListener (object listener) => this.listener = listener;

		public void progress () => Tell ("onProgressing");
		public void establish () => Tell ("onEstablished");
		public void terminate () => Tell ("onTerminated");

		void Tell (string callback)
		{
			if (listener != null)
				JavaWorld.Call (listener, callback, SessionSig, this);
		}
	}
}
