/*
 * Exercises the Gson collection and map adapters through their C# wrappers. They read JSON from a
 * Java JsonReader and write through a Java JsonWriter, whose text comes from its Java-side
 * ToString. The tests check round trips, null handling, that the factories decline unsuitable
 * types, and that a factory and adapter that exist only in Java reach C# through invoker wrappers.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Runtime.JavaSide;
using Com.Galvalia.Gson;
using Com.Galvalia.Gson.Internal;
using Com.Galvalia.Gson.Internal.Bind;
using Com.Galvalia.Gson.Reflect;
using Com.Galvalia.Gson.Stream;
using Xunit;

namespace Naxam.GalvaliaVoice.Droid.Tests {
	public class JsonTests {
		/// <summary>
		/// With no type arguments the token is the raw class. Otherwise it is a parameterized type
		/// built on the Java side, for example List with String.
		/// </summary>
		static TypeToken Token (string raw, params string [] args)
			=> Host.Make<TypeToken> ("com/galvalia/gson/reflect/TypeToken", "(Ljava/lang/reflect/Type;)V",
				args.Length == 0 ? JavaWorld.ClassNamed (raw) : new ParameterizedType (JavaWorld.ClassNamed (raw), args.Select (JavaWorld.ClassNamed).ToArray ()));

		static JsonReader Reader (string json) => Host.Make<JsonReader> ("com/galvalia/gson/stream/JsonReader", "(Ljava/lang/String;)V", json);

		static string Written (Action<JsonWriter> write)
		{
			var writer = Host.Make<JsonWriter> ("com/galvalia/gson/stream/JsonWriter", "()V");
			write (writer);
			// The writer wrapper has no text accessor, so the JSON is read from the Java-side
			// writer's ToString.
			return Host.Java (writer).ToString ();
		}

		/// <summary>
		/// A single Gson instance is shared by all tests, since it only serves as the context
		/// passed to Create.
		/// </summary>
		static readonly Gson gson = Host.Make<Gson> ("com/galvalia/gson/Gson", "()V");

		[Fact]
		public void CollectionAndMapAdaptersReadAndWriteJson ()
		{
			var constructors = Host.Make<ConstructorConstructor> ("com/galvalia/gson/internal/ConstructorConstructor", "()V");
			ITypeAdapterFactory lists = new CollectionTypeAdapterFactory (constructors), maps = new MapTypeAdapterFactory (constructors, false);

			const string listJson = "[\"a\",\"b\",\"c\"]";
			// The cast to the concrete adapter gives access to ReadCollection, which returns the
			// collection directly; Read below goes through the general adapter path.
			var listAdapter = (CollectionTypeAdapterFactory.Adapter) lists.Create (gson, Token ("java/util/List", "java/lang/String"));
			var list = listAdapter.ReadCollection (Reader (listJson));
			Assert.Equal (new object [] { "a", "b", "c" }, list.Cast<object> ());
			Assert.Equal (listJson, Written (w => listAdapter.Write (w, list)));
			// Writing must give the same text whether the value came from ReadCollection or from
			// Read.
			Assert.Equal (listJson, Written (w => listAdapter.Write (w, listAdapter.Read (Reader (listJson)))));

			const string mapJson = "{\"one\":1,\"two\":2,\"three\":3}";
			var mapAdapter = (MapTypeAdapterFactory.Adapter) maps.Create (gson, Token ("java/util/Map", "java/lang/String", "java/lang/Integer"));
			var map = mapAdapter.ReadDictionary (Reader (mapJson));
			Assert.Equal (2, map ["two"]);
			// The written text must keep the input key order, one, two, three, so reading the map
			// has to preserve insertion order.
			Assert.Equal (mapJson, Written (w => mapAdapter.Write (w, map)));
			Assert.Equal (mapJson, Written (w => mapAdapter.Write (w, mapAdapter.Read (Reader (mapJson)))));

			// Each factory returns null for a type it does not handle: the list factory for a
			// plain String, and the map factory for a List.
			Assert.Null (lists.Create (gson, Token ("java/lang/String")));
			Assert.Null (maps.Create (gson, Token ("java/util/List", "java/lang/String")));
		}

		[Fact]
		public void NullsAreWrittenAndReadAsNull ()
		{
			var constructors = Host.Make<ConstructorConstructor> ("com/galvalia/gson/internal/ConstructorConstructor", "()V");
			var listAdapter = (CollectionTypeAdapterFactory.Adapter) new CollectionTypeAdapterFactory (constructors).Create (gson, Token ("java/util/List", "java/lang/String"));
			var mapAdapter = (MapTypeAdapterFactory.Adapter) new MapTypeAdapterFactory (constructors, false).Create (gson, Token ("java/util/Map", "java/lang/String", "java/lang/Integer"));

			const string listJson = "[\"a\",null,\"b\"]", mapJson = "{\"one\":null}";
			// Null elements and null map values must survive a read and write as JSON null.
			Assert.Equal (listJson, Written (w => listAdapter.Write (w, listAdapter.ReadCollection (Reader (listJson)))));
			Assert.Equal (mapJson, Written (w => mapAdapter.Write (w, mapAdapter.ReadDictionary (Reader (mapJson)))));
			// A top-level JSON null reads as a null collection or map, not as an empty one.
			Assert.Null (listAdapter.ReadCollection (Reader ("null")));
			Assert.Null (mapAdapter.ReadDictionary (Reader ("null")));
			// The cast picks the Write overload that takes a Java object; writing null must give
			// the literal null.
			Assert.Equal ("null", Written (w => listAdapter.Write (w, (Java.Lang.Object) null)));
			Assert.Equal ("null", Written (w => mapAdapter.Write (w, (Java.Lang.Object) null)));
		}

		[Fact]
		public void AFactoryAndAnAdapterMadeOnlyInJavaComeThroughTheirInvokers ()
		{
			// The factory is created only in Java, so C# sees it through its interface and calls
			// into Java for Create.
			var factory = Host.Make<ITypeAdapterFactory> ("com/galvalia/gson/internal/bind/TypeAdapters$ValueFactory", "()V");
			var strings = factory.Create (gson, Token ("java/lang/String"));
			// The adapter returned by Java has no C# class of its own and comes back wrapped in
			// the invoker.
			Assert.Equal ("TypeAdapterInvoker", strings.GetType ().Name);
			Assert.Equal ("\"a b\"", Written (w => strings.Write (w, strings.Read (Reader ("\"a b\"")))));
		}
	}
}
