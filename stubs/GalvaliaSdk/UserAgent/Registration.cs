// Stands in for the SDK's ClientRegistration interface, and the native NativeRegister and NativeServiceProviderImpl.
using Android.Runtime;
using GalvaliaSdk.Messaging;

namespace GalvaliaSdk.UserAgent {
	[JavaClass ("com/galvalia/android/rtc/ClientRegistration")]
	public interface ClientRegistration {}

	/// <summary>The registration the native layer hands out: it records the answer it is given, and tells an instance answer to the user agent that handed it out.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/NativeRegister")]
	public class NativeRegister : NativeProxy, ClientRegistration {
		public readonly long nativePointer;
		public string answer, signature;
		public long sequence, expiresAt;
		internal UserAgentImpl userAgent;

		public NativeRegister (long nativePointer)
		{
			this.nativePointer = nativePointer;
		}

		public void register (string signature, long sequence) { answer = "register"; this.signature = signature; this.sequence = sequence; }
		public void registerFailed () => answer = "registerFailed";
		public void registerInstance (long expiresAt, string signature)
		{
			answer = "registerInstance";
			this.expiresAt = expiresAt;
			this.signature = signature;
			userAgent?.InstanceRegistered (true);
		}

		public void registerInstanceFailed ()
		{
			answer = "registerInstanceFailed";
			userAgent?.InstanceRegistered (false);
		}
	}

	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl")]
	public class NativeServiceProviderImpl : NativeProxy {
		public readonly long nativePointer;
		public bool disposed;

		public NativeServiceProviderImpl (long nativePointer)
		{
			this.nativePointer = nativePointer;
		}

		public static NativeServiceProviderImpl createInstance (long nativePointer) => new NativeServiceProviderImpl (nativePointer);

		public void dispose () => disposed = true;
	}
}
