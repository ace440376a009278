// Stands in for Gson's com.galvalia.gson.stream.JsonReader and JsonWriter: streaming JSON handed on to System.Text.Json.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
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

		(JsonTokenType type, string text) Take () => tokens [next++];

		public void beginArray () => Take ();
		public void endArray () => Take ();
		public void beginObject () => Take ();
		public void endObject () => Take ();
		public bool hasNext () => next < tokens.Count && tokens [next].type is not (JsonTokenType.EndArray or JsonTokenType.EndObject);
		/// <summary>A string or number; a name too, when read as a map key.</summary>
		public string nextString () => Take ().text;
		public bool nextBoolean () => Take ().type == JsonTokenType.True;
		public int nextInt () => int.Parse (nextString (), CultureInfo.InvariantCulture);
		public long nextLong () => long.Parse (nextString (), CultureInfo.InvariantCulture);
		public double nextDouble () => double.Parse (nextString (), CultureInfo.InvariantCulture);
		/// <summary>Takes a JSON null if one comes next (what Gson's peek and nextNull do together).</summary>
		internal bool TakeNull ()
		{
			if (tokens [next].type != JsonTokenType.Null)
				return false;
			next++;
			return true;
		}
	}

	/// <summary>Writes compact JSON into a string through System.Text.Json's Utf8JsonWriter; toString gives it.</summary>
	[JavaClass ("com/galvalia/gson/stream/JsonWriter")]
	public class JsonWriter {
		readonly MemoryStream output = new MemoryStream ();
		readonly Utf8JsonWriter writer;

		public JsonWriter () { writer = new Utf8JsonWriter (output); }

		public JsonWriter beginArray () { writer.WriteStartArray (); return this; }
		public JsonWriter endArray () { writer.WriteEndArray (); return this; }
		public JsonWriter beginObject () { writer.WriteStartObject (); return this; }
		public JsonWriter endObject () { writer.WriteEndObject (); return this; }
		public JsonWriter name (string name) { writer.WritePropertyName (name); return this; }
		public JsonWriter value (string value) { writer.WriteStringValue (value); return this; }
		public JsonWriter value (bool value) { writer.WriteBooleanValue (value); return this; }
		public JsonWriter value (long value) { writer.WriteNumberValue (value); return this; }
		public JsonWriter value (double value) { writer.WriteNumberValue (value); return this; }
		public JsonWriter nullValue () { writer.WriteNullValue (); return this; }

		public override string ToString ()
		{
			writer.Flush ();
			return Encoding.UTF8.GetString (output.ToArray ());
		}
	}
}
