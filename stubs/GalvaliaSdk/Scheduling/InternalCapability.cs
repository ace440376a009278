// Stands in for the Java enum com.galvalia.android.rtc.internal.client.InternalCapability: the capabilities a user agent can enable.
using System;
using System.Linq;
using Android.Runtime;

namespace GalvaliaSdk.Scheduling {
	[JavaClass ("com/galvalia/android/rtc/internal/client/InternalCapability")]
	public sealed class InternalCapability {
		public static readonly InternalCapability IM = new InternalCapability ("IM", 0, "im");
		public static readonly InternalCapability ONLINE = new InternalCapability ("ONLINE", 1, "online");
		public static readonly InternalCapability P2P = new InternalCapability ("P2P", 2, "p2p");
		public static readonly InternalCapability PUSH = new InternalCapability ("PUSH", 3, "push");
		public static readonly InternalCapability SRTP = new InternalCapability ("SRTP", 4, "srtp");
		public static readonly InternalCapability VOIP = new InternalCapability ("VOIP", 5, "voip");

		readonly string constant;
		readonly int position;
		/// <summary>The capability's name as the user agent knows it (enableCapability, isCapabilityEnabled).</summary>
		public readonly string value;

		InternalCapability (string constant, int position, string value)
		{
			this.constant = constant;
			this.position = position;
			this.value = value;
		}

		public string name () => constant;
		public int ordinal () => position;
		public override string ToString () => constant;

		public static InternalCapability [] values () => new [] { IM, ONLINE, P2P, PUSH, SRTP, VOIP };

		public static InternalCapability valueOf (string name)
			=> values ().FirstOrDefault (c => c.constant == name)
				?? throw new ArgumentException ("No enum constant com.galvalia.android.rtc.internal.client.InternalCapability." + name);

		/// <summary>The capability of that name (case does not matter); null for a name no capability has.</summary>
		public static InternalCapability getFromString (string name)
			=> name == null ? null : values ().FirstOrDefault (c => string.Equals (c.value, name, StringComparison.OrdinalIgnoreCase));
	}
}
