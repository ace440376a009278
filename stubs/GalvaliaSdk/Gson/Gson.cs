// Stands in for Gson's core (com.galvalia.gson): Gson, TypeToken, TypeAdapter, TypeAdapterFactory, the element adapters and JsonObject.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using Android.Runtime.JavaSide;

namespace GalvaliaSdk.Gson {
	/// <summary>Finds the adapter for a type: the first of its factories (element types, collections, maps) that makes one.</summary>
	[JavaClass ("com/galvalia/gson/Gson")]
	public sealed class Gson {
		public readonly List<TypeAdapterFactory> factories;

		public Gson ()
		{
			var constructors = new ConstructorConstructor ();
			factories = new List<TypeAdapterFactory> { new ValueAdapter.Factory (), new CollectionTypeAdapterFactory (constructors), new MapTypeAdapterFactory (constructors, false) };
		}

		public TypeAdapter getAdapter (TypeToken type)
			=> factories.Select (f => f.create (this, type)).FirstOrDefault (a => a != null)
				?? throw new ArgumentException ("Gson cannot handle " + type);
	}

	/// <summary>A type: a class (the world's JavaClass) or a ParameterizedType, with its raw class.</summary>
	[JavaClass ("com/galvalia/gson/reflect/TypeToken")]
	public class TypeToken {
		readonly object type;
		readonly JavaClass rawType;

		public TypeToken (object type)
		{
			this.type = type;
			rawType = type as JavaClass ?? (type as ParameterizedType)?.getRawType ()
				?? throw new ArgumentException ("Not a java.lang.reflect.Type: " + type);
		}

		public static TypeToken get (object type) => new TypeToken (type);
		public static TypeToken getParameterized (object rawType, object [] typeArguments) => new TypeToken (new ParameterizedType ((JavaClass) rawType, typeArguments));

		public object getType () => type;
		public JavaClass getRawType () => rawType;
		internal bool Is (string javaClass) => rawType.IsAssignableTo (JavaWorld.ClassNamed (javaClass));
		/// <summary>The type argument at that index, java.lang.Object for a raw type.</summary>
		internal object Argument (int index) => type is ParameterizedType p ? p.getActualTypeArguments () [index] : JavaWorld.ClassNamed ("java/lang/Object");
		public override string ToString () => ParameterizedType.NameOf (type);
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

	/// <summary>The adapter of strings, numbers, booleans and java.lang.Object (any JSON value: lists, maps, doubles).</summary>
	[JavaClass ("com/galvalia/gson/internal/bind/TypeAdapters$ValueAdapter")]
	public sealed class ValueAdapter : TypeAdapter {
		readonly string kind;
		ValueAdapter (string kind) { this.kind = kind; }

		static readonly string [] kinds = { "java/lang/String", "java/lang/Integer", "java/lang/Long", "java/lang/Double", "java/lang/Boolean", "java/lang/Object" };

		[JavaClass ("com/galvalia/gson/internal/bind/TypeAdapters$ValueFactory")]
		public sealed class Factory : TypeAdapterFactory {
			public TypeAdapter create (Gson gson, TypeToken type) => kinds.Contains (type.getRawType ().Name) ? new ValueAdapter (type.getRawType ().Name) : null;
		}

		public override object read (JsonReader reader)
		{
			if (reader.Peek () == System.Text.Json.JsonTokenType.Null) {
				reader.nextNull ();
				return null;
			}
			switch (kind) {
			case "java/lang/String": return reader.nextString ();
			case "java/lang/Integer": return reader.nextInt ();
			case "java/lang/Long": return reader.nextLong ();
			case "java/lang/Double": return reader.nextDouble ();
			case "java/lang/Boolean": return reader.nextBoolean ();
			}
			switch (reader.Peek ()) {
			case System.Text.Json.JsonTokenType.StartArray:
				var list = new List<object> ();
				reader.beginArray ();
				while (reader.hasNext ())
					list.Add (read (reader));
				reader.endArray ();
				return list;
			case System.Text.Json.JsonTokenType.StartObject:
				var map = new Dictionary<object, object> ();
				reader.beginObject ();
				while (reader.hasNext ())
					map [reader.nextName ()] = read (reader);
				reader.endObject ();
				return map;
			case System.Text.Json.JsonTokenType.Number: return reader.nextDouble ();
			case System.Text.Json.JsonTokenType.True:
			case System.Text.Json.JsonTokenType.False: return reader.nextBoolean ();
			default: return reader.nextString ();
			}
		}

		public override void write (JsonWriter writer, object value)
		{
			switch (value) {
			case null: writer.nullValue (); break;
			case string s: writer.value (s); break;
			case bool b: writer.value (b); break;
			case double or float: writer.value (Convert.ToDouble (value)); break;
			case IDictionary d:
				writer.beginObject ();
				foreach (DictionaryEntry e in d) {
					writer.name (KeyName (e.Key));
					write (writer, e.Value);
				}
				writer.endObject ();
				break;
			case IEnumerable items:
				writer.beginArray ();
				foreach (var x in items)
					write (writer, x);
				writer.endArray ();
				break;
			default: writer.value (Convert.ToInt64 (value, CultureInfo.InvariantCulture)); break;
			}
		}

		/// <summary>String.valueOf of a map key.</summary>
		internal static string KeyName (object key) => key is bool b ? (b ? "true" : "false") : Convert.ToString (key, CultureInfo.InvariantCulture) ?? "null";
	}

	/// <summary>A JSON object (as the pub/sub requests send): properties kept by System.Text.Json.Nodes; toString gives the JSON.</summary>
	[JavaClass ("com/galvalia/gson/JsonObject")]
	public sealed class JsonObject {
		readonly System.Text.Json.Nodes.JsonObject members = new System.Text.Json.Nodes.JsonObject ();

		public void addProperty (string property, string value) => members [property] = value;
		public void addProperty (string property, object value) => members [property] = System.Text.Json.Nodes.JsonValue.Create (value);
		public bool has (string memberName) => members.ContainsKey (memberName);
		public int size () => members.Count;
		public override string ToString () => members.ToJsonString ();
	}
}
