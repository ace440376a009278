// Stand-in for java.nio.ByteBuffer and java.nio.ByteOrder: the binding (Java.Nio.ByteBuffer) and their Java side.
using System;
using Android.Runtime;

namespace Java.Nio {
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw=true)]
	public class ByteBuffer : Java.Lang.Object {
		protected ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("java/nio/ByteBuffer");
		protected override Type ThresholdType => typeof (ByteBuffer);
	}
}

namespace Android.Runtime.JavaSide {
	[JavaClass ("java/nio/ByteOrder")]
	public sealed class ByteOrder {
		public static readonly ByteOrder BIG_ENDIAN = new ByteOrder (), LITTLE_ENDIAN = new ByteOrder ();
		ByteOrder () {}
		public override string ToString () => this == BIG_ENDIAN ? "BIG_ENDIAN" : "LITTLE_ENDIAN";
	}

	/// <summary>Java side of java.nio.ByteBuffer: bytes with a position, a limit and a byte order (big-endian at first).</summary>
	[JavaClass ("java/nio/ByteBuffer")]
	public class ByteBuffer {
		readonly sbyte [] bytes;
		int pos, lim;
		ByteOrder byteOrder = ByteOrder.BIG_ENDIAN;

		ByteBuffer (sbyte [] bytes) { this.bytes = bytes; lim = bytes.Length; }
		public static ByteBuffer allocate (int capacity) => new ByteBuffer (new sbyte [capacity]);
		public static ByteBuffer wrap (sbyte [] array) => new ByteBuffer (array);

		public sbyte [] array () => bytes;
		public int capacity () => bytes.Length;
		public int position () => pos;
		public ByteBuffer position (int newPosition) { pos = newPosition <= lim && newPosition >= 0 ? newPosition : throw new ArgumentException ("position " + newPosition); return this; }
		public int limit () => lim;
		public ByteBuffer limit (int newLimit) { lim = newLimit <= bytes.Length && newLimit >= 0 ? newLimit : throw new ArgumentException ("limit " + newLimit); pos = Math.Min (pos, lim); return this; }
		public ByteBuffer clear () { pos = 0; lim = bytes.Length; return this; }
		public int remaining () => lim - pos;
		public ByteOrder order () => byteOrder;
		public ByteBuffer order (ByteOrder bo) { byteOrder = bo; return this; }

		public sbyte get () => bytes [Take (1)];
		public sbyte get (int index) => bytes [Check (index, 1)];
		public ByteBuffer put (sbyte b) { bytes [Take (1)] = b; return this; }
		public ByteBuffer put (int index, sbyte b) { bytes [Check (index, 1)] = b; return this; }
		public short getShort () => (short) Read (Take (2), 2);
		public int getInt () => (int) Read (Take (4), 4);
		public long getLong () => Read (Take (8), 8);

		int Check (int index, int size) => index >= 0 && index + size <= lim ? index : throw new IndexOutOfRangeException ("index " + index);

		int Take (int size)
		{
			if (pos + size > lim)
				throw new InvalidOperationException ("buffer underflow/overflow at " + pos);
			pos += size;
			return pos - size;
		}

		long Read (int at, int size)
		{
			long value = 0;
			for (int i = 0; i < size; i++) {
				int shift = (byteOrder == ByteOrder.BIG_ENDIAN ? size - 1 - i : i) * 8;
				value |= (long) (byte) bytes [at + i] << shift;
			}
			return value;
		}
	}
}
