// Stands in for the SDK's ClientRegistration and GalvaliaClient interfaces, and the native NativeRegister and NativeServiceProviderImpl.
using Android.Runtime;
using GalvaliaSdk.Messaging;

namespace GalvaliaSdk.UserAgent {
	[JavaClass ("com/galvalia/android/rtc/ClientRegistration")]
	public interface ClientRegistration {
		void register (string signature, long sequence);
		void registerFailed ();
	}

	[JavaClass ("com/galvalia/android/rtc/GalvaliaClient")]
	public interface GalvaliaClient {}

	/// <summary>The registration the native layer hands out: it keeps the first answer it is given.</summary>
	[JavaClass ("com/galvalia/android/rtc/internal/natives/jni/NativeRegister")]
	public class NativeRegister : NativeProxy, ClientRegistration {
		public readonly long nativePointer;
		public string answer, signature;
		public long sequence, expiresAt;

		public NativeRegister (long nativePointer)
		{
			this.nativePointer = nativePointer;
		}

		public void register (string signature, long sequence) => Answer ("register", signature, sequence, 0);
		public void registerFailed () => Answer ("registerFailed", null, 0, 0);
		public void registerInstance (long expiresAt, string signature) => Answer ("registerInstance", signature, 0, expiresAt);
		public void registerInstanceFailed () => Answer ("registerInstanceFailed", null, 0, 0);

		void Answer (string how, string signature, long sequence, long expiresAt)
		{
			lock (this) {
				if (answer != null)
					return;
				answer = how;
				this.signature = signature;
				this.sequence = sequence;
				this.expiresAt = expiresAt;
			}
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
