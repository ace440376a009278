using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;
using Com.Galvalia.Relinker.Elf;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class ElfTests {
		// The runtime's own native library: a real 64-bit shared object present wherever the tests run.
		static readonly string Native = Path.Combine (Path.GetDirectoryName (typeof (object).Assembly.Location), "libSystem.Native.so");

		[Fact]
		public void ReadsHeadersAndNeededLibrariesOfAMachineLibrary ()
		{
			var parser = new ElfParser (new Java.IO.File (Native));
			var header = parser.ParseHeader ();
			Assert.IsType<Elf64Header> (header);
			Assert.IsType<Section64Header> (header.GetSectionHeader (0));
			Assert.Equal ("ElfProgramHeaderInvoker", header.GetProgramHeader (0).GetType ().Name);
			// An entry read at offset 0 has the file's first eight bytes as its tag: the ELF magic comes first.
			Assert.Equal (0x464C457FL, header.GetDynamicStructure (0, 0).Tag & 0xFFFFFFFFL);
			Assert.Contains ("libc.so.6", parser.ParseNeededDependencies ());
			parser.Close ();
			Assert.Throws<ObjectDisposedException> (() => parser.ParseHeader ());

			var text = Path.GetTempFileName ();
			System.IO.File.WriteAllText (text, "plain text, not an ELF shared object");
			Assert.Throws<ArgumentException> (() => new ElfParser (new Java.IO.File (text)).ParseNeededDependencies ());
			System.IO.File.Delete (text);
		}

		class UpperCaseParser : ElfParser {
			public UpperCaseParser (Java.IO.File file) : base (file) {}
			protected override string ReadString (Java.Nio.ByteBuffer buffer, long offset) => base.ReadString (buffer, offset).ToUpperInvariant ();
		}

		[Fact]
		public void Reads32BitBigEndianFilesAndTheJavaSideCallsCSharpOverrides ()
		{
			// ELF32 big-endian: PT_LOAD maps vaddr 0x1000 to offset 0; PT_DYNAMIC at 116 names two libraries in the string table at 150.
			var b = new byte [200];
			new byte [] { 0x7F, (byte) 'E', (byte) 'L', (byte) 'F', 1, 2, 1 }.CopyTo (b, 0);
			BinaryPrimitives.WriteUInt16BigEndian (b.AsSpan (42), 32);
			BinaryPrimitives.WriteUInt16BigEndian (b.AsSpan (44), 2);
			uint [] words = { 28, 52, 52, 1, 60, 0x1000, 72, 0x200, 84, 2, 88, 116,
				116, 1, 120, 1, 124, 1, 128, 8, 132, 5, 136, 0x1000 + 150 };
			for (int i = 0; i < words.Length; i += 2)
				BinaryPrimitives.WriteUInt32BigEndian (b.AsSpan ((int) words [i]), words [i + 1]);
			Encoding.ASCII.GetBytes ("\0libfoo\0libbar.so\0").CopyTo (b, 150);
			var path = Path.GetTempFileName ();
			System.IO.File.WriteAllBytes (path, b);

			var parser = new UpperCaseParser (new Java.IO.File (path));
			Assert.IsType<Elf32Header> (parser.ParseHeader ());
			Assert.Equal (new [] { "LIBFOO", "LIBBAR.SO" }, parser.ParseNeededDependencies ());
			System.IO.File.Delete (path);
		}
	}
}
