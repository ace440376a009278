// Stands in for the Java enums com.galvalia.android.rtc.calling.CallState, calling.CallEndCause and rtc.ErrorType.
using System.Linq;
using Android.Runtime;

namespace GalvaliaSdk.Calling {
	/// <summary>What the Java enums share: a name and an ordinal.</summary>
	public abstract class JavaEnumValue {
		readonly string n;
		readonly int o;
		protected JavaEnumValue (string name, int ordinal) { n = name; o = ordinal; }
		public int ordinal () => o;
		public override string ToString () => n;

		/// <summary>
		/// An unknown or null name throws InvalidOperationException here, where a Java enum's
		/// valueOf throws IllegalArgumentException or NullPointerException.
		/// </summary>
		protected static T ValueOf<T> (T [] values, string name) where T : JavaEnumValue => values.First (v => v.n == name);
	}

	[JavaClass ("com/galvalia/android/rtc/calling/CallState")]
	public sealed class CallState : JavaEnumValue {
		CallState (string name, int ordinal) : base (name, ordinal) {}
		public static readonly CallState INITIATING = new CallState ("INITIATING", 0);
		public static readonly CallState PROGRESSING = new CallState ("PROGRESSING", 1);
		public static readonly CallState ESTABLISHED = new CallState ("ESTABLISHED", 2);
		public static readonly CallState TRANSFERRING = new CallState ("TRANSFERRING", 3);
		public static readonly CallState ENDED = new CallState ("ENDED", 4);
		public static CallState [] values () => new [] { INITIATING, PROGRESSING, ESTABLISHED, TRANSFERRING, ENDED };
		public static CallState valueOf (string name) => ValueOf (values (), name);
	}

	[JavaClass ("com/galvalia/android/rtc/calling/CallEndCause")]
	public sealed class CallEndCause : JavaEnumValue {
		CallEndCause (string name, int ordinal) : base (name, ordinal) {}
		public static readonly CallEndCause NONE = new CallEndCause ("NONE", 0);
		public static readonly CallEndCause HUNG_UP = new CallEndCause ("HUNG_UP", 1);
		/// <summary>
		/// Unlike every Java enum, CallEndCause in this stub has no valueOf, only values.
		/// </summary>
		public static CallEndCause [] values () => new [] { NONE, HUNG_UP };
	}

	[JavaClass ("com/galvalia/android/rtc/ErrorType")]
	public sealed class ErrorType : JavaEnumValue {
		ErrorType (string name, int ordinal) : base (name, ordinal) {}
		public static readonly ErrorType NETWORK = new ErrorType ("NETWORK", 0);
		public static readonly ErrorType CAPABILITY = new ErrorType ("CAPABILITY", 1);
		public static readonly ErrorType SIP = new ErrorType ("SIP", 2);
		public static readonly ErrorType OTHER = new ErrorType ("OTHER", 3);
		public static ErrorType [] values () => new [] { NETWORK, CAPABILITY, SIP, OTHER };
		public static ErrorType valueOf (string name) => ValueOf (values (), name);
	}
}
