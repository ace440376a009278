// Stands in for Gson's internals: ConstructorConstructor, ObjectConstructor, CollectionTypeAdapterFactory and MapTypeAdapterFactory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace GalvaliaSdk.Gson {
	[JavaClass ("com/galvalia/gson/internal/ObjectConstructor")]
	public interface ObjectConstructor {
		object construct ();
	}

	/// <summary>Makes the ObjectConstructor of a collection or map type: a map, a set or a list.</summary>
	[JavaClass ("com/galvalia/gson/internal/ConstructorConstructor")]
	public sealed class ConstructorConstructor {
		/// <summary>
		/// Chooses by interface only (Dictionary, HashSet, else List); Gson first tries the type's
		/// no-argument constructor and keeps insertion or sort order.
		/// </summary>
		public ObjectConstructor get (TypeToken type)
			=> new Made (type.Is ("java/util/Map") ? () => new Dictionary<object, object> ()
				: type.Is ("java/util/Set") ? () => new HashSet<object> ()
				: () => new List<object> ());

		[JavaClass ("com/galvalia/gson/internal/ConstructorConstructor$1")]
		sealed class Made : ObjectConstructor {
			readonly Func<object> make;
			public Made (Func<object> make) { this.make = make; }
			public object construct () => make ();
		}
	}

	/// <summary>Adapters for Collection types: a JSON array of elements read and written by the element type's adapter.</summary>
	[JavaClass ("com/galvalia/gson/internal/bind/CollectionTypeAdapterFactory")]
	public sealed class CollectionTypeAdapterFactory : TypeAdapterFactory {
		readonly ConstructorConstructor constructorConstructor;

		public CollectionTypeAdapterFactory (ConstructorConstructor constructorConstructor) { this.constructorConstructor = constructorConstructor; }

		public TypeAdapter create (Gson gson, TypeToken type)
		{
			if (!type.Is ("java/util/Collection"))
				return null;
			var element = type.Argument (0);
			return new Adapter (this, gson, element, gson.getAdapter (TypeToken.get (element)), constructorConstructor.get (type));
		}

		[JavaClass ("com/galvalia/gson/internal/bind/CollectionTypeAdapterFactory$Adapter")]
		public sealed class Adapter : TypeAdapter {
			readonly TypeAdapter elementAdapter;
			readonly object constructor;

			public Adapter (CollectionTypeAdapterFactory outer, Gson gson, object elementType, TypeAdapter elementAdapter, object constructor)
			{
				this.elementAdapter = elementAdapter;
				this.constructor = constructor;
			}

			public override object read (JsonReader reader)
			{
				if (reader.TakeNull ())
					return null;
				var collection = (ICollection<object>) JavaWorld.Call (constructor, "construct", "()Ljava/lang/Object;");
				reader.beginArray ();
				while (reader.hasNext ())
					collection.Add (elementAdapter.read (reader));
				reader.endArray ();
				return collection;
			}

			public override void write (JsonWriter writer, object collection)
			{
				if (collection == null) {
					writer.nullValue ();
					return;
				}
				writer.beginArray ();
				foreach (var item in (IEnumerable) collection)
					elementAdapter.write (writer, item);
				writer.endArray ();
			}
		}
	}

	/// <summary>Adapters for Map types: a JSON object whose names are the keys (read by the key type's adapter).</summary>
	[JavaClass ("com/galvalia/gson/internal/bind/MapTypeAdapterFactory")]
	public sealed class MapTypeAdapterFactory : TypeAdapterFactory {
		readonly ConstructorConstructor constructorConstructor;

		/// <summary>
		/// complexMapKeySerialization is ignored; Gson, when it is true, writes maps with
		/// non-primitive keys as arrays of key-value pairs.
		/// </summary>
		public MapTypeAdapterFactory (ConstructorConstructor constructorConstructor, bool complexMapKeySerialization) { this.constructorConstructor = constructorConstructor; }

		public TypeAdapter create (Gson gson, TypeToken type)
		{
			if (!type.Is ("java/util/Map"))
				return null;
			object key = type.Argument (0), value = type.Argument (1);
			var constructor = constructorConstructor.get (type);
			return new Adapter (this, gson, key, gson.getAdapter (TypeToken.get (key)), value, gson.getAdapter (TypeToken.get (value)), constructor, constructor);
		}

		[JavaClass ("com/galvalia/gson/internal/bind/MapTypeAdapterFactory$Adapter")]
		public sealed class Adapter : TypeAdapter {
			readonly TypeAdapter keyAdapter, valueAdapter;
			readonly object constructor;

			public Adapter (MapTypeAdapterFactory outer, Gson gson, object keyType, TypeAdapter keyAdapter, object valueType, TypeAdapter valueAdapter, object constructor, object fallbackConstructor)
			{
				this.keyAdapter = keyAdapter;
				this.valueAdapter = valueAdapter;
				this.constructor = constructor;
			}

			public override object read (JsonReader reader)
			{
				if (reader.TakeNull ())
					return null;
				var map = (IDictionary) JavaWorld.Call (constructor, "construct", "()Ljava/lang/Object;");
				reader.beginObject ();
				while (reader.hasNext ())
					map [keyAdapter.read (reader)] = valueAdapter.read (reader);
				reader.endObject ();
				return map;
			}

			public override void write (JsonWriter writer, object map)
			{
				if (map == null) {
					writer.nullValue ();
					return;
				}
				writer.beginObject ();
				foreach (DictionaryEntry e in (IDictionary) map) {
					// Boolean keys come out as True or False here; Gson's String.valueOf gives
					// true or false.
					writer.name (Convert.ToString (e.Key, CultureInfo.InvariantCulture));
					valueAdapter.write (writer, e.Value);
				}
				writer.endObject ();
			}
		}
	}
}
