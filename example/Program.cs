// Prints the libraries an ELF shared object needs, read through the ReLinker bindings.
using System;
using Com.Galvalia.Relinker.Elf;

var parser = new ElfParser (new Java.IO.File (args [0]));
Console.WriteLine ($"{args [0]} ({parser.ParseHeader ().GetType ().Name}) needs:");
foreach (var name in parser.ParseNeededDependencies ())
	Console.WriteLine ("  " + name);
parser.Close ();
