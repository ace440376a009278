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
	}

	/// <summary>Java side of java.nio.ByteBuffer: bytes with a read position and a byte order (big-endian at first).</summary>
	[JavaClass ("java/nio/ByteBuffer")]
	public class ByteBuffer {
		readonly sbyte [] bytes;
		int pos;
		ByteOrder byteOrder = ByteOrder.BIG_ENDIAN;

		ByteBuffer (int capacity) { bytes = new sbyte [capacity]; }
		public static ByteBuffer allocate (int capacity) => new ByteBuffer (capacity);

		public ByteBuffer clear () { pos = 0; return this; }
		public ByteBuffer order (ByteOrder bo) { byteOrder = bo; return this; }
		public ByteBuffer put (int index, sbyte b) { bytes [index] = b; return this; }
		public sbyte get () => (sbyte) Read (1);
		public short getShort () => (short) Read (2);
		public int getInt () => (int) Read (4);
		public long getLong () => Read (8);

		long Read (int size)
		{
			long value = 0;
			for (int i = 0; i < size; i++) {
				int shift = (byteOrder == ByteOrder.BIG_ENDIAN ? size - 1 - i : i) * 8;
				// Java's getters throw BufferUnderflowException when too few bytes remain before
				// the limit. This stub keeps no limit and fails only past the array end, with
				// IndexOutOfRangeException.
				value |= (long) (byte) bytes [pos + i] << shift;
			}
			pos += size;
			return value;
		}
	}
}
