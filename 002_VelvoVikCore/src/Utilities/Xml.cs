/*
 * Deserializes XML from a string or from a TextAsset's text into a given type with XmlSerializer,
 * disposing both readers when done.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;

namespace VelvoVik.Core.Utilities
{
	public static class Xml
	{
		public static T Deserialize<T>(TextAsset xmlAsset)
		{
			return Deserialize<T>(xmlAsset.text);
		}

		public static T Deserialize<T>(string xmlText)
		{
			using(var reader = new StringReader(xmlText))
			using(var xmlReader = new XmlTextReader(reader))
			{
				// With no resolver, external references such as DTDs are not fetched.
				xmlReader.XmlResolver = null;
				// Significant drops insignificant whitespace nodes and keeps whitespace in mixed
				// content or xml:space preserve scopes.
				xmlReader.WhitespaceHandling = WhitespaceHandling.Significant;
				// Turns on attribute value normalization and character range checks.
				xmlReader.Normalization = true;
				var serializer = new XmlSerializer(typeof(T));
				return (T)serializer.Deserialize(xmlReader);
			}
		}
	}
}
