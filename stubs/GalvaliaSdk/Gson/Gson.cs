// Stands in for Gson's core (com.galvalia.gson): Gson, TypeToken, TypeAdapter, TypeAdapterFactory and the element adapters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using Android.Runtime.JavaSide;

namespace GalvaliaSdk.Gson {
	/// <summary>Finds the adapter for a type: the first of its factories (element types, collections, maps) that makes one.</summary>
	[JavaClass ("com/galvalia/gson/Gson")]
	public sealed class Gson {
		readonly List<TypeAdapterFactory> factories;

		public Gson ()
		{
			var constructors = new ConstructorConstructor ();
			factories = new List<TypeAdapterFactory> { new ValueAdapter.Factory (), new CollectionTypeAdapterFactory (constructors), new MapTypeAdapterFactory (constructors, false) };
		}

		public TypeAdapter getAdapter (TypeToken type) => factories.Select (f => f.create (this, type)).FirstOrDefault (a => a != null);
	}

	/// <summary>A type: a class (the world's JavaClass) or a ParameterizedType, with its raw class.</summary>
	[JavaClass ("com/galvalia/gson/reflect/TypeToken")]
	public class TypeToken {
		readonly object type;
		readonly JavaClass rawType;

		public TypeToken (object type)
		{
			this.type = type;
			rawType = type as JavaClass ?? ((ParameterizedType) type).getRawType ();
		}

		public static TypeToken get (object type) => new TypeToken (type);
		public JavaClass getRawType () => rawType;
		internal bool Is (string javaClass) => rawType.IsAssignableTo (JavaWorld.ClassNamed (javaClass));
		internal object Argument (int index) => ((ParameterizedType) type).getActualTypeArguments () [index];
	}

	/// <summary>Java's abstract TypeAdapter (a plain class here, so a C# subclass can have a Java half).</summary>
	[JavaClass ("com/galvalia/gson/TypeAdapter")]
	public class TypeAdapter {
		public virtual object read (JsonReader reader) => throw new InvalidOperationException ("abstract TypeAdapter.read");
		public virtual void write (JsonWriter writer, object value) => throw new InvalidOperationException ("abstract TypeAdapter.write");
	}

	[JavaClass ("com/galvalia/gson/TypeAdapterFactory")]
	public interface TypeAdapterFactory {
		TypeAdapter create (Gson gson, TypeToken type);
	}

	/// <summary>The adapter of strings, integers, longs, doubles and booleans.</summary>
	[JavaClass ("com/galvalia/gson/internal/bind/TypeAdapters$ValueAdapter")]
	public sealed class ValueAdapter : TypeAdapter {
		readonly string kind;
		ValueAdapter (string kind) { this.kind = kind; }

		static readonly string [] kinds = { "java/lang/String", "java/lang/Integer", "java/lang/Long", "java/lang/Double", "java/lang/Boolean" };

		[JavaClass ("com/galvalia/gson/internal/bind/TypeAdapters$ValueFactory")]
		public sealed class Factory : TypeAdapterFactory {
			public TypeAdapter create (Gson gson, TypeToken type) => kinds.Contains (type.getRawType ().Name) ? new ValueAdapter (type.getRawType ().Name) : null;
		}

		public override object read (JsonReader reader) => reader.TakeNull () ? null : kind switch {
			"java/lang/Integer" => reader.nextInt (),
			"java/lang/Long" => reader.nextLong (),
			"java/lang/Double" => reader.nextDouble (),
			"java/lang/Boolean" => reader.nextBoolean (),
			_ => reader.nextString (),
		};

		public override void write (JsonWriter writer, object value)
		{
			switch (value) {
			case null: writer.nullValue (); break;
			case string s: writer.value (s); break;
			case bool b: writer.value (b); break;
			case double d: writer.value (d); break;
			default: writer.value (Convert.ToInt64 (value, CultureInfo.InvariantCulture)); break;
			}
		}
	}
}
