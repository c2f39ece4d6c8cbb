using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using avroanalytics.beans;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace avroanalytics
{
	/// <summary>
	/// Avro binary encoding of one field at a time. The field's schema is a single-quoted JSON
	/// fragment {'type': ...}. A type named by a string is one defined by an earlier field written
	/// to the same stream, so each bean's Serialize is its own naming scope. A value the schema does
	/// not allow throws an ArgumentException instead of writing bytes no reader could decode.
	/// </summary>
	public static class AvroSerializer
	{
		static readonly ConcurrentDictionary<string, JToken> fragments = new ConcurrentDictionary<string, JToken>();

		static readonly ConditionalWeakTable<Stream, Dictionary<string, JObject>> namedTypes = new ConditionalWeakTable<Stream, Dictionary<string, JObject>>();

		public static void SerializeMe(Stream stream, object value, string fieldSchema)
		{
			JToken type = fragments.GetOrAdd(fieldSchema, Parse)["type"];
			Dictionary<string, JObject> names = namedTypes.GetValue(stream, s => new Dictionary<string, JObject>());
			Define(type, names);
			Write(stream, value, type, names);
		}

		/// <summary>
		/// Writes the bytes of a UUID, TestUUID or byte[] as they are: an Avro fixed has no length
		/// prefix.
		/// </summary>
		public static void WriteByteArrayAsFixed(Stream stream, object value)
		{
			byte[] bytes = FixedBytes(value);
			if (bytes == null)
			{
				throw new ArgumentException("not a fixed value: " + Describe(value));
			}
			stream.Write(bytes, 0, bytes.Length);
		}

		static JToken Parse(string fieldSchema)
		{
			using (JsonTextReader reader = new JsonTextReader(new StringReader(fieldSchema)))
			{
				reader.DateParseHandling = DateParseHandling.None;
				return JToken.ReadFrom(reader);
			}
		}

		/// <summary>
		/// Records every record, enum and fixed that the type defines, at any depth.
		/// </summary>
		static void Define(JToken type, Dictionary<string, JObject> names)
		{
			if (type is JArray)
			{
				foreach (JToken branch in type)
				{
					Define(branch, names);
				}
				return;
			}
			JObject obj = type as JObject;
			if (obj == null)
			{
				return;
			}
			switch ((string)obj["type"])
			{
				case "record":
					names[(string)obj["name"]] = obj;
					foreach (JToken field in obj["fields"])
					{
						Define(field["type"], names);
					}
					break;
				case "enum":
				case "fixed":
					names[(string)obj["name"]] = obj;
					break;
				case "array":
					Define(obj["items"], names);
					break;
				case "map":
					Define(obj["values"], names);
					break;
			}
		}

		/// <summary>
		/// The Avro kind of a type: a primitive name, or record, enum, fixed, array, map, union.
		/// A logical type is written as its underlying type. Names are looked up in the scope.
		/// </summary>
		static string Kind(ref JToken type, Dictionary<string, JObject> names)
		{
			if (type is JArray)
			{
				return "union";
			}
			if (type.Type == JTokenType.String)
			{
				string name = (string)type;
				switch (name)
				{
					case "null":
					case "boolean":
					case "int":
					case "long":
					case "float":
					case "double":
					case "bytes":
					case "string":
						return name;
				}
				JObject defined;
				if (!names.TryGetValue(name, out defined))
				{
					throw new ArgumentException("Avro type '" + name + "' is not defined earlier in this record");
				}
				type = defined;
			}
			JToken inner = type["type"];
			if (inner.Type != JTokenType.String)
			{
				type = inner;
				return Kind(ref type, names);
			}
			string kind = (string)inner;
			switch (kind)
			{
				case "record":
				case "enum":
				case "fixed":
				case "array":
				case "map":
					return kind;
			}
			type = inner;
			return Kind(ref type, names);
		}

		static void Write(Stream stream, object value, JToken type, Dictionary<string, JObject> names)
		{
			string kind = Kind(ref type, names);
			if (kind == "union")
			{
				WriteUnion(stream, value, (JArray)type, names);
				return;
			}
			// A plain null type is encoded as zero bytes whatever the value holds.
			if (kind == "null")
			{
				return;
			}
			if (!Accepts(value, kind, type))
			{
				throw new ArgumentException("Avro " + kind + " " + type.ToString(Formatting.None) + " cannot hold " + Describe(value));
			}
			switch (kind)
			{
				case "boolean":
					stream.WriteByte((bool)value ? (byte)1 : (byte)0);
					break;
				case "int":
				case "long":
					WriteLong(stream, Convert.ToInt64(value));
					break;
				case "float":
					WriteLittleEndian(stream, BitConverter.GetBytes((float)value));
					break;
				case "double":
					WriteLittleEndian(stream, BitConverter.GetBytes(Convert.ToDouble(value)));
					break;
				case "string":
					WriteBytes(stream, Encoding.UTF8.GetBytes((string)value));
					break;
				case "bytes":
					WriteBytes(stream, (byte[])value);
					break;
				case "fixed":
					WriteByteArrayAsFixed(stream, value);
					break;
				case "enum":
					WriteLong(stream, SymbolIndex(value, type));
					break;
				case "array":
					WriteArray(stream, (IList)value, type["items"], names);
					break;
				case "map":
					WriteMap(stream, (IDictionary)value, type["values"], names);
					break;
				case "record":
					// A record bean writes its own fields, in its own naming scope.
					byte[] record = ((AvroSerializableEvent)value).Serialize();
					stream.Write(record, 0, record.Length);
					break;
			}
		}

		/// <summary>
		/// Writes the index of the first branch that can hold the value, then the value.
		/// </summary>
		static void WriteUnion(Stream stream, object value, JArray branches, Dictionary<string, JObject> names)
		{
			for (int i = 0; i < branches.Count; i++)
			{
				JToken branch = branches[i];
				if (Accepts(value, Kind(ref branch, names), branch))
				{
					WriteLong(stream, i);
					Write(stream, value, branch, names);
					return;
				}
			}
			throw new ArgumentException("Avro union " + branches.ToString(Formatting.None) + " cannot hold " + Describe(value));
		}

		static bool Accepts(object value, string kind, JToken type)
		{
			switch (kind)
			{
				case "null":
					return value == null;
				case "boolean":
					return value is bool;
				case "int":
					return value is int || value is short || value is ushort || value is byte || value is sbyte;
				case "long":
					return value is long || value is uint || Accepts(value, "int", type);
				case "float":
					return value is float;
				case "double":
					return value is double || value is float;
				case "string":
					return value is string;
				case "bytes":
					return value is byte[];
				case "fixed":
					byte[] bytes = FixedBytes(value);
					return bytes != null && bytes.Length == (int)type["size"];
				case "enum":
					return value is Enum && SymbolIndex(value, type) >= 0;
				case "array":
					return value is IList;
				case "map":
					return value is IDictionary;
				case "record":
					return value is AvroSerializableEvent && value.GetType().Name == (string)type["name"];
			}
			return false;
		}

		static byte[] FixedBytes(object value)
		{
			if (value is UUID)
			{
				return ((UUID)value).ba;
			}
			if (value is TestUUID)
			{
				return ((TestUUID)value).ba;
			}
			return value as byte[];
		}

		/// <summary>
		/// An enum is written as the position of the member's name in this schema's symbols, so one
		/// C# enum may serve schemas that list different symbols under the same name.
		/// </summary>
		static int SymbolIndex(object value, JToken type)
		{
			string symbol = Enum.GetName(value.GetType(), value);
			int index = 0;
			foreach (JToken s in type["symbols"])
			{
				if ((string)s == symbol)
				{
					return index;
				}
				index++;
			}
			return -1;
		}

		/// <summary>
		/// Arrays and maps go out as one block: the item count, the items, then a zero count.
		/// </summary>
		static void WriteArray(Stream stream, IList items, JToken itemType, Dictionary<string, JObject> names)
		{
			if (items.Count > 0)
			{
				WriteLong(stream, items.Count);
				foreach (object item in items)
				{
					Write(stream, item, itemType, names);
				}
			}
			WriteLong(stream, 0);
		}

		static void WriteMap(Stream stream, IDictionary map, JToken valueType, Dictionary<string, JObject> names)
		{
			if (map.Count > 0)
			{
				WriteLong(stream, map.Count);
				foreach (DictionaryEntry entry in map)
				{
					if (!(entry.Key is string))
					{
						throw new ArgumentException("Avro map keys are strings, not " + Describe(entry.Key));
					}
					WriteBytes(stream, Encoding.UTF8.GetBytes((string)entry.Key));
					Write(stream, entry.Value, valueType, names);
				}
			}
			WriteLong(stream, 0);
		}

		/// <summary>
		/// Zig-zag varint: the sign goes to the lowest bit, then seven bits a byte, low bits first,
		/// the high bit set on every byte but the last.
		/// </summary>
		static void WriteLong(Stream stream, long value)
		{
			ulong n = (ulong)((value << 1) ^ (value >> 63));
			while (n >= 0x80)
			{
				stream.WriteByte((byte)(n | 0x80));
				n >>= 7;
			}
			stream.WriteByte((byte)n);
		}

		static void WriteBytes(Stream stream, byte[] bytes)
		{
			WriteLong(stream, bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}

		static void WriteLittleEndian(Stream stream, byte[] bytes)
		{
			if (!BitConverter.IsLittleEndian)
			{
				Array.Reverse(bytes);
			}
			stream.Write(bytes, 0, bytes.Length);
		}

		static string Describe(object value)
		{
			return value == null ? "null" : value.GetType().Name + " " + value;
		}
	}
}
