/*
 * Reads and writes JSON through Newtonsoft.Json from strings or files, with every public read or
 * write funnelling into ReadStream or WriteStream. Output is always indented, and a fresh default
 * serializer is used when none is passed. CreateTypedSerializer supplies one that records type
 * names so polymorphic members round-trip.
 */
using UnityEngine;

using System.IO;

using Newtonsoft.Json;

namespace VelvoVik.Core.Utilities 
{
	public static class JSON 
	{
		public static T ReadString<T>(string serializedData, JsonSerializer serializer = null) 
		{
			using (var textReader = new StringReader(serializedData)) 
			{
				return ReadStream<T>(textReader, serializer);
			}
		}

		public static string WriteString(object target, JsonSerializer serializer = null)
		{
			using (var textWriter = new StringWriter())
			{
				WriteStream(textWriter, target, serializer);
				// StringWriter still returns its text after the JSON writer has closed it.
				return textWriter.ToString();
			}
		}

		public static T ReadFile<T>(string path, JsonSerializer serializer = null) 
		{
			using (var textReader = File.OpenText(path))
			{
				return ReadStream<T>(textReader, serializer);
			}
		}

		public static void WriteFile(string path, object target, JsonSerializer serializer = null) 
		{
			// Missing parent directories of the target file are created first, since StreamWriter
			// throws when the directory does not exist.
			var packageDirectory = new DirectoryInfo(Path.GetDirectoryName(Path.GetFullPath(path)));
			if (!packageDirectory.Exists) 
			{
				packageDirectory.Create();
			}			

			using (var textWriter = new StreamWriter(path))
			{
				WriteStream(textWriter, target, serializer);
			}
		}

		static T ReadStream<T>(TextReader textReader, JsonSerializer serializer = null) 
		{
			serializer = serializer ?? new JsonSerializer();
			using (var reader = new JsonTextReader(textReader)) 
			{
				return serializer.Deserialize<T>(reader);
			}
		}

		static void WriteStream(TextWriter textWriter, object target, JsonSerializer serializer = null)
		{
			serializer = serializer ?? new JsonSerializer();
			using (var writer = new JsonTextWriter(textWriter))
			{				
				writer.Formatting = Formatting.Indented;
				serializer.Serialize(writer, target);
			}
		}

        public static JsonSerializer CreateTypedSerializer() 
        {
            // TypeNameHandling.Auto writes a $type entry only where a value's runtime type differs
            // from its declared type, so the same settings are needed when reading back.
            return JsonSerializer.Create(new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.Auto
                }
            );
        }
    }
}
