// Stands in for ReLinker's com.galvalia.relinker.elf.ElfParser (and the Elf interface): reads a real ELF file.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Android.Runtime.JavaSide;

namespace GalvaliaSdk.Relinker {
	[JavaClass ("com/galvalia/relinker/elf/Elf")]
	public interface Elf {
	}

	/// <summary>Its calls to its own overridable methods (and the header's) go through the world, so C# overrides run.</summary>
	[JavaClass ("com/galvalia/relinker/elf/ElfParser")]
	public class ElfParser : Elf {
		const long MAGIC = 0x464C457F, PT_LOAD = 1, PT_DYNAMIC = 2, DT_NULL = 0, DT_NEEDED = 1, DT_STRTAB = 5;
		const string BUF = "(Ljava/nio/ByteBuffer;J)";
		readonly FileStream channel;

		public ElfParser (Android.Runtime.JavaSide.File file)
		{
			// A missing file comes out as FileStream's FileNotFoundException here, whereas
			// ReLinker's constructor checks the file first and throws IllegalArgumentException for
			// a null or missing file.
			channel = new FileStream (file.getPath (), FileMode.Open, FileAccess.Read);
		}

		public virtual void close () => channel.Dispose ();

		public virtual ElfHeader parseHeader ()
		{
			var buffer = ByteBuffer.allocate (8).order (ByteOrder.LITTLE_ENDIAN);
			if (Word (buffer, 0) != MAGIC)
				throw new ArgumentException ("Not an ELF file: " + channel.Name);
			bool bigEndian = Byte (buffer, 5) == 2;
			return Byte (buffer, 4) == 1 ? new Elf32Header (bigEndian, this) : new Elf64Header (bigEndian, this);
		}

		/// <summary>The DT_NEEDED names: the dynamic section is found through PT_DYNAMIC, its strings through DT_STRTAB mapped by PT_LOAD.</summary>
		public virtual List<object> parseNeededDependencies ()
		{
			var header = (ElfHeader) JavaWorld.Call (this, "parseHeader", "()Lcom/galvalia/relinker/elf/Elf$Header;");
			long count = header.phnum;
			if (count == 0xFFFF)
				count = ((ElfSectionHeader) JavaWorld.Call (header, "getSectionHeader", "(I)Lcom/galvalia/relinker/elf/Elf$SectionHeader;", 0)).info;
			var programs = new List<ElfProgramHeader> ();
			for (long i = 0; i < count; i++)
				programs.Add ((ElfProgramHeader) JavaWorld.Call (header, "getProgramHeader", "(J)Lcom/galvalia/relinker/elf/Elf$ProgramHeader;", i));
			var dynamic = programs.Find (p => p.type == PT_DYNAMIC);
			var names = new List<object> ();
			// The list is returned modifiable, both here and at the end, where ReLinker wraps it
			// with Collections.unmodifiableList.
			if (dynamic == null)
				return names;

			var needed = new List<long> ();
			long stringTable = 0;
			for (int i = 0; ; i++) {
				var entry = (ElfDynamicStructure) JavaWorld.Call (header, "getDynamicStructure", "(JI)Lcom/galvalia/relinker/elf/Elf$DynamicStructure;", dynamic.offset, i);
				if (entry.tag == DT_NULL)
					break;
				if (entry.tag == DT_NEEDED)
					needed.Add (entry.val);
				else if (entry.tag == DT_STRTAB)
					stringTable = entry.val;
			}
			var load = programs.Find (p => p.type == PT_LOAD && p.vaddr <= stringTable && stringTable < p.vaddr + p.memsz);
			foreach (var offset in needed)
				names.Add (JavaWorld.Call (this, "readString", BUF + "Ljava/lang/String;", header.Buffer (), stringTable - load.vaddr + load.offset + offset));
			return names;
		}

		protected virtual void read (ByteBuffer buffer, long offset, int length)
		{
			var bytes = new byte [length];
			channel.Position = offset;
			channel.ReadExactly (bytes);
			buffer.clear ();
			for (int i = 0; i < length; i++)
				buffer.put (i, (sbyte) bytes [i]);
		}

		protected virtual short readByte (ByteBuffer buffer, long offset) { Read (buffer, offset, 1); return (short) (buffer.get () & 0xFF); }
		protected virtual int readHalf (ByteBuffer buffer, long offset) { Read (buffer, offset, 2); return buffer.getShort () & 0xFFFF; }
		protected virtual long readWord (ByteBuffer buffer, long offset) { Read (buffer, offset, 4); return buffer.getInt () & 0xFFFFFFFFL; }
		protected virtual long readLong (ByteBuffer buffer, long offset) { Read (buffer, offset, 8); return buffer.getLong (); }

		protected virtual string readString (ByteBuffer buffer, long offset)
		{
			var bytes = new List<byte> ();
			for (short b; (b = Byte (buffer, offset++)) != 0; )
				bytes.Add ((byte) b);
			// Decodes the bytes as UTF-8, where ReLinker appends each byte as one char, so the two
			// differ for names with bytes above 0x7F.
			return System.Text.Encoding.UTF8.GetString (bytes.ToArray ());
		}

		void Read (ByteBuffer buffer, long offset, int length) => JavaWorld.Call (this, "read", "(Ljava/nio/ByteBuffer;JI)V", buffer, offset, length);
		internal short Byte (ByteBuffer b, long offset) => Convert.ToInt16 (JavaWorld.Call (this, "readByte", BUF + "S", b, offset));
		internal int Half (ByteBuffer b, long offset) => Convert.ToInt32 (JavaWorld.Call (this, "readHalf", BUF + "I", b, offset));
		internal long Word (ByteBuffer b, long offset) => Convert.ToInt64 (JavaWorld.Call (this, "readWord", BUF + "J", b, offset));
		internal long Long (ByteBuffer b, long offset) => Convert.ToInt64 (JavaWorld.Call (this, "readLong", BUF + "J", b, offset));
		/// <summary>An address or offset field: 8 bytes in a 64-bit file, 4 in a 32-bit one.</summary>
		internal long Addr (ElfHeader h, ByteBuffer b, long offset) => h.Is64 ? Long (b, offset) : Word (b, offset);
	}
}
