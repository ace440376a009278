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
		static object TypeOf (string raw, params object [] args)
			=> args.Length == 0 ? JavaWorld.ClassNamed (raw) : new ParameterizedType (JavaWorld.ClassNamed (raw), args.Select (a => a as ParameterizedType ?? TypeOf ((string) a)).ToArray ());

		static TypeToken Token (object type) => Host.Make<TypeToken> ("com/galvalia/gson/reflect/TypeToken", "(Ljava/lang/reflect/Type;)V", type);
		static JsonReader Reader (string json) => Host.Make<JsonReader> ("com/galvalia/gson/stream/JsonReader", "(Ljava/lang/String;)V", json);

		static string Written (Action<JsonWriter> write)
		{
			var writer = Host.Make<JsonWriter> ("com/galvalia/gson/stream/JsonWriter", "()V");
			write (writer);
			return Host.Java (writer).ToString ();
		}

		static readonly Gson gson = Host.Make<Gson> ("com/galvalia/gson/Gson", "()V");
		static readonly ConstructorConstructor constructors = Host.Make<ConstructorConstructor> ("com/galvalia/gson/internal/ConstructorConstructor", "()V");
		readonly ITypeAdapterFactory lists = new CollectionTypeAdapterFactory (constructors);
		readonly ITypeAdapterFactory maps = new MapTypeAdapterFactory (constructors, false);

		[Fact]
		public void CollectionAndMapAdaptersReadAndWriteJson ()
		{
			const string listJson = "[\"a\",\"b\",\"c\"]";
			var listAdapter = (CollectionTypeAdapterFactory.Adapter) lists.Create (gson, Token (TypeOf ("java/util/List", "java/lang/String")));
			var list = listAdapter.ReadCollection (Reader (listJson));
			Assert.Equal (new object [] { "a", "b", "c" }, list.Cast<object> ());
			Assert.Equal (listJson, Written (w => listAdapter.Write (w, list)));

			const string mapJson = "{\"one\":1,\"two\":2,\"three\":3}";
			var mapAdapter = (MapTypeAdapterFactory.Adapter) maps.Create (gson, Token (TypeOf ("java/util/Map", "java/lang/String", "java/lang/Integer")));
			var map = mapAdapter.ReadDictionary (Reader (mapJson));
			Assert.Equal (2, map ["two"]);
			Assert.Equal (mapJson, Written (w => mapAdapter.Write (w, map)));

			Assert.Null (lists.Create (gson, Token (TypeOf ("java/lang/String"))));
			Assert.Null (maps.Create (gson, Token (TypeOf ("java/util/List", "java/lang/String"))));
		}

		[Fact]
		public void NestedElementsUseGsonsOwnAdapters ()
		{
			const string json = "[{\"1\":true},{\"2\":false,\"3\":true}]";
			var adapter = (CollectionTypeAdapterFactory.Adapter) lists.Create (gson, Token (TypeOf ("java/util/Set", TypeOf ("java/util/Map", "java/lang/Integer", "java/lang/Boolean"))));
			var set = adapter.ReadCollection (Reader (json));
			Assert.Equal (2, set.Count);
			Assert.Equal (json, Written (w => adapter.Write (w, set)));
		}

		[Fact]
		public void AFactoryAndAnAdapterMadeOnlyInJavaComeWrappedInTheirInvokers ()
		{
			var valueFactory = ((GalvaliaSdk.Gson.Gson) Host.Java (gson)).factories [0];
			var factory = Java.Lang.Object.GetObject<ITypeAdapterFactory> (JavaWorld.ToHandle (valueFactory), JniHandleOwnership.DoNotTransfer);
			var strings = factory.Create (gson, Token (TypeOf ("java/lang/String")));
			Assert.Equal ("ITypeAdapterFactoryInvoker", factory.GetType ().Name);
			Assert.Equal ("TypeAdapterInvoker", strings.GetType ().Name);
			const string json = "\"é \\\"quoted\\\"\"";
			Assert.Equal ("é \"quoted\"", strings.Read (Reader (json)).ToString ());
			Assert.Equal (json, Written (w => strings.Write (w, strings.Read (Reader (json)))));
		}

		[Fact]
		public void JsonThatDoesNotFitTheTypeIsAnError ()
		{
			var ints = (CollectionTypeAdapterFactory.Adapter) lists.Create (gson, Token (TypeOf ("java/util/List", "java/lang/Integer")));
			Assert.Throws<FormatException> (() => ints.ReadCollection (Reader ("[1,\"two\"]")));
			Assert.Throws<InvalidOperationException> (() => ints.ReadCollection (Reader ("{\"a\":1}")));
			var map = (MapTypeAdapterFactory.Adapter) maps.Create (gson, Token (TypeOf ("java/util/Map", "java/lang/String", "java/lang/Long")));
			Assert.Throws<InvalidOperationException> (() => map.ReadDictionary (Reader ("{\"a\":1,\"a\":2}")));
		}
	}
}
