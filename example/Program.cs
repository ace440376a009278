// Prints the libraries an ELF shared object needs, read through the ReLinker bindings.
using System;
using Com.Galvalia.Relinker.Elf;

if (args.Length != 1) {
	Console.Error.WriteLine ("usage: dotnet run --project example -- <path to an ELF shared object>");
	return 2;
}
ElfParser parser = null;
try {
	parser = new ElfParser (new Java.IO.File (args [0]));
	Console.WriteLine ($"{args [0]} ({parser.ParseHeader ().GetType ().Name}) needs:");
	foreach (var name in parser.ParseNeededDependencies ())
		Console.WriteLine ("  " + name);
	return 0;
} catch (Exception e) {
	Console.Error.WriteLine ("error: " + e.Message);
	return 1;
} finally {
	parser?.Close ();
}
