/*
 * Holds one identifier, an enum kind plus a string value, and writes it as a two-field Avro
 * record. The kind is written first and the value second, optionally after a fixed byte prefix.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	public class Identifier : AvroSerializableEvent
	{
		/// <summary>
		/// This record shape is repeated inline in the deviceId field of the event schemas. Edits
		/// here have to be copied there.
		/// </summary>
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"Identifier\", \"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}]}";
		/* Avro Type Signature: Record*/
		public ulong schemaId = 1455436613;
		public object schemaName = "Identifier";
		
		/// <summary>
		/// Avro writes an enum as the index of its symbol in the schema's symbols list. Reordering
		/// or inserting symbols changes what an already written value means.
		/// </summary>
		private IdType type;
		private string value;

		public Identifier(IdType type, string value)
		{
			this.type = type;
			this.value = value;
		}
		
		public string schema {
		    get {
		        return Schema;
		    }
		}
		
		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream rval = new MemoryStream())
			{
				// The prefix is written only when the caller asks for it.
				if (includeSchemaId)
				{
					rval.WriteByte(197);
					rval.WriteByte(230);
					rval.WriteByte(128);
					rval.WriteByte(182);
					rval.WriteByte(5);
				}
				
				// The kind goes first and the string value second, matching Schema's field order.
				AvroSerializer.SerializeMe(rval, type, "{'type':{'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}}");
				AvroSerializer.SerializeMe(rval, value, "{'type':'string'}");
				return rval.ToArray();
			}
		}
	}
}
