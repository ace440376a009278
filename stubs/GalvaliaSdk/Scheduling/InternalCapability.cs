// Stands in for the Java enum com.galvalia.android.rtc.internal.client.InternalCapability: the capabilities a user agent can enable.
using System;
using System.Linq;
using Android.Runtime;

namespace GalvaliaSdk.Scheduling {
	[JavaClass ("com/galvalia/android/rtc/internal/client/InternalCapability")]
	public sealed class InternalCapability {
		public static readonly InternalCapability IM = new InternalCapability ("IM"), ONLINE = new InternalCapability ("ONLINE"),
			P2P = new InternalCapability ("P2P"), PUSH = new InternalCapability ("PUSH"), SRTP = new InternalCapability ("SRTP"), VOIP = new InternalCapability ("VOIP");

		readonly string name;

		InternalCapability (string name) { this.name = name; }

		public override string ToString () => name;

		public static InternalCapability [] values () => new [] { IM, ONLINE, P2P, PUSH, SRTP, VOIP };

		public static InternalCapability valueOf (string name)
			=> getFromString (name) ?? throw new ArgumentException ("No enum constant InternalCapability." + name);

		/// <summary>The capability of that name; null for a name no capability has.</summary>
		public static InternalCapability getFromString (string name) => values ().FirstOrDefault (c => c.name == name);
	}
}
