// Stands in for Gson's com.galvalia.gson.stream.JsonReader and JsonWriter: streaming JSON handed on to System.Text.Json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using Android.Runtime;

namespace GalvaliaSdk.Gson {
	/// <summary>Reads JSON from a string: System.Text.Json splits it into tokens, read here one at a time.</summary>
	[JavaClass ("com/galvalia/gson/stream/JsonReader")]
	public class JsonReader {
		readonly List<(JsonTokenType type, string text)> tokens = new List<(JsonTokenType, string)> ();
		int next;

		public JsonReader (string json)
		{
			var reader = new Utf8JsonReader (Encoding.UTF8.GetBytes (json));
			while (reader.Read ())
				tokens.Add ((reader.TokenType, reader.TokenType switch {
					JsonTokenType.String or JsonTokenType.PropertyName => reader.GetString (),
					JsonTokenType.Number => Encoding.UTF8.GetString (reader.ValueSpan),
					_ => null,
				}));
		}

		/// <summary>The kind of the next token; None at the end of the document.</summary>
		public JsonTokenType Peek () => next < tokens.Count ? tokens [next].type : JsonTokenType.None;

		string Take (params JsonTokenType [] expected)
		{
			var kind = Peek ();
			if (Array.IndexOf (expected, kind) < 0)
				throw new InvalidOperationException ("Expected " + string.Join (" or ", expected) + " but was " + kind + " at token " + next);
			return tokens [next++].text;
		}

		public void beginArray () => Take (JsonTokenType.StartArray);
		public void endArray () => Take (JsonTokenType.EndArray);
		public void beginObject () => Take (JsonTokenType.StartObject);
		public void endObject () => Take (JsonTokenType.EndObject);
		public bool hasNext () => Peek () is not (JsonTokenType.EndArray or JsonTokenType.EndObject or JsonTokenType.None);
		public string nextName () => Take (JsonTokenType.PropertyName);
		public void nextNull () => Take (JsonTokenType.Null);
		public bool nextBoolean () { Take (JsonTokenType.True, JsonTokenType.False); return tokens [next - 1].type == JsonTokenType.True; }
		/// <summary>A string or number; a name too, when read as a map key.</summary>
		public string nextString () => Take (JsonTokenType.String, JsonTokenType.Number, JsonTokenType.PropertyName);
		public int nextInt () => int.Parse (nextString (), NumberStyles.Integer, CultureInfo.InvariantCulture);
		public long nextLong () => long.Parse (nextString (), NumberStyles.Integer, CultureInfo.InvariantCulture);
		public double nextDouble () => double.Parse (nextString (), NumberStyles.Float, CultureInfo.InvariantCulture);
	}

	/// <summary>Writes compact JSON into a string through System.Text.Json's Utf8JsonWriter; toString gives it.</summary>
	[JavaClass ("com/galvalia/gson/stream/JsonWriter")]
	public class JsonWriter {
		readonly MemoryStream output = new MemoryStream ();
		readonly Utf8JsonWriter writer;

		public JsonWriter ()
		{
			writer = new Utf8JsonWriter (output, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
		}

		public JsonWriter beginArray () { writer.WriteStartArray (); return this; }
		public JsonWriter endArray () { writer.WriteEndArray (); return this; }
		public JsonWriter beginObject () { writer.WriteStartObject (); return this; }
		public JsonWriter endObject () { writer.WriteEndObject (); return this; }
		public JsonWriter name (string name) { writer.WritePropertyName (name); return this; }
		public JsonWriter nullValue () { writer.WriteNullValue (); return this; }
		public JsonWriter value (string value) { if (value == null) writer.WriteNullValue (); else writer.WriteStringValue (value); return this; }
		public JsonWriter value (bool value) { writer.WriteBooleanValue (value); return this; }
		public JsonWriter value (long value) { writer.WriteNumberValue (value); return this; }
		public JsonWriter value (double value) { writer.WriteNumberValue (value); return this; }
		public void flush () => writer.Flush ();

		public override string ToString ()
		{
			writer.Flush ();
			return Encoding.UTF8.GetString (output.ToArray ());
		}
	}
}
