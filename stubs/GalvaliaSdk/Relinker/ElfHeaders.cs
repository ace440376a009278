// Stands in for ReLinker's Elf$Header, Elf$SectionHeader, Elf$ProgramHeader, Elf$DynamicStructure and their 32/64-bit classes.
using System;
using Android.Runtime;
using Android.Runtime.JavaSide;

namespace GalvaliaSdk.Relinker {
	/// <summary>
	/// The ELF file header. The 32- and 64-bit layouts differ only in the width of
	/// addresses, so one reader serves both; each subclass makes its own section, program and dynamic entries.
	/// </summary>
	[JavaClass ("com/galvalia/relinker/elf/Elf$Header")]
	public abstract class ElfHeader {
		/// <summary>
		/// Only the fields that locate the program and section headers are read; ReLinker's
		/// Elf$Header also reads e_type, e_shnum and e_shstrndx, for which this stub has no fields.
		/// </summary>
		public bool bigEndian;
		public int phentsize, phnum, shentsize;
		public long phoff, shoff;
		internal readonly ElfParser parser;
		internal readonly bool Is64;

		internal ElfHeader (bool bigEndian, ElfParser parser, bool is64)
		{
			this.bigEndian = bigEndian;
			this.parser = parser;
			Is64 = is64;
			var b = Buffer ();
			int w = is64 ? 8 : 4;
			phoff = parser.Addr (this, b, 0x18 + w);
			shoff = parser.Addr (this, b, 0x18 + 2 * w);
			phentsize = parser.Half (b, 0x18 + 3 * w + 6);
			phnum = parser.Half (b, 0x18 + 3 * w + 8);
			shentsize = parser.Half (b, 0x18 + 3 * w + 10);
		}

		internal ByteBuffer Buffer () => ByteBuffer.allocate (8).order (bigEndian ? ByteOrder.BIG_ENDIAN : ByteOrder.LITTLE_ENDIAN);

		public abstract ElfSectionHeader getSectionHeader (int index);
		public abstract ElfProgramHeader getProgramHeader (long index);
		public abstract ElfDynamicStructure getDynamicStructure (long baseOffset, int index);
	}

	[JavaClass ("com/galvalia/relinker/elf/Elf32Header")]
	public class Elf32Header : ElfHeader {
		public Elf32Header (bool bigEndian, ElfParser parser) : base (bigEndian, parser, false) {}
		public override ElfSectionHeader getSectionHeader (int index) => new Section32Header (parser, this, index);
		/// <summary>
		/// Returns the shared ElfProgramHeader, where ReLinker returns its own Program32Header
		/// subclass.
		/// </summary>
		public override ElfProgramHeader getProgramHeader (long index) => new ElfProgramHeader (parser, this, index);
		public override ElfDynamicStructure getDynamicStructure (long baseOffset, int index) => new Dynamic32Structure (parser, this, baseOffset, index);
	}

	[JavaClass ("com/galvalia/relinker/elf/Elf64Header")]
	public class Elf64Header : ElfHeader {
		public Elf64Header (bool bigEndian, ElfParser parser) : base (bigEndian, parser, true) {}
		public override ElfSectionHeader getSectionHeader (int index) => new Section64Header (parser, this, index);
		/// <summary>
		/// Returns the shared ElfProgramHeader, where ReLinker returns a Program64Header.
		/// </summary>
		public override ElfProgramHeader getProgramHeader (long index) => new ElfProgramHeader (parser, this, index);
		public override ElfDynamicStructure getDynamicStructure (long baseOffset, int index) => new Dynamic64Structure (parser, this, baseOffset, index);
	}

	/// <summary>A section header; only sh_info is kept (it holds the program header count when e_phnum is 0xFFFF).</summary>
	[JavaClass ("com/galvalia/relinker/elf/Elf$SectionHeader")]
	public class ElfSectionHeader {
		public long info;

		internal ElfSectionHeader (ElfParser parser, ElfHeader header, int index)
		{
			long at = header.shoff + (long) index * header.shentsize;
			info = parser.Word (header.Buffer (), at + (header.Is64 ? 44 : 28));
		}
	}

	[JavaClass ("com/galvalia/relinker/elf/Section32Header")]
	public class Section32Header : ElfSectionHeader {
		public Section32Header (ElfParser parser, ElfHeader header, int index) : base (parser, header, index) {}
	}

	[JavaClass ("com/galvalia/relinker/elf/Section64Header")]
	public class Section64Header : ElfSectionHeader {
		public Section64Header (ElfParser parser, ElfHeader header, int index) : base (parser, header, index) {}
	}

	/// <summary>A program header: segment type, file offset, virtual address and size in memory (one class for both widths).</summary>
	[JavaClass ("com/galvalia/relinker/elf/Elf$ProgramHeader")]
	public class ElfProgramHeader {
		public long type, offset, vaddr, memsz;

		internal ElfProgramHeader (ElfParser parser, ElfHeader header, long index)
		{
			long at = header.phoff + index * header.phentsize;
			var b = header.Buffer ();
			type = parser.Word (b, at);
			if (header.Is64) {
				offset = parser.Long (b, at + 8);
				vaddr = parser.Long (b, at + 16);
				memsz = parser.Long (b, at + 40);
			} else {
				offset = parser.Word (b, at + 4);
				vaddr = parser.Word (b, at + 8);
				memsz = parser.Word (b, at + 20);
			}
		}
	}

	/// <summary>Entry index of the dynamic section at baseOffset: its tag (d_tag) and value (d_val).</summary>
	[JavaClass ("com/galvalia/relinker/elf/Elf$DynamicStructure")]
	public class ElfDynamicStructure {
		public long tag, val;

		internal ElfDynamicStructure (ElfParser parser, ElfHeader header, long baseOffset, int index)
		{
			int w = header.Is64 ? 8 : 4;
			long at = baseOffset + (long) index * 2 * w;
			tag = parser.Addr (header, header.Buffer (), at);
			val = parser.Addr (header, header.Buffer (), at + w);
		}
	}

	[JavaClass ("com/galvalia/relinker/elf/Dynamic32Structure")]
	public class Dynamic32Structure : ElfDynamicStructure {
		public Dynamic32Structure (ElfParser parser, ElfHeader header, long baseOffset, int index) : base (parser, header, baseOffset, index) {}
	}

	[JavaClass ("com/galvalia/relinker/elf/Dynamic64Structure")]
	public class Dynamic64Structure : ElfDynamicStructure {
		public Dynamic64Structure (ElfParser parser, ElfHeader header, long baseOffset, int index) : base (parser, header, baseOffset, index) {}
	}
}
