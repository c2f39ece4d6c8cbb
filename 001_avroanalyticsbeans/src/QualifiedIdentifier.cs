/*
 * Serializes a three-field identifier record to Avro binary: the constructor stores an IdType, an
 * optional qualifier and a value, and Serialize writes them in Schema order into a memory buffer,
 * optionally preceded by a fixed five-byte prefix.
 */
using System;
using System.IO;

using avroanalytics.beans;

namespace avroanalytics.beans {
	public class QualifiedIdentifier : AvroSerializableEvent {
		private avroanalytics.beans.IdType type;
		private string qualifier;
		private string value;
		/// <summary>
		/// Schema id number; the prefix bytes written by Serialize are literal constants and do not
		/// read this field.
		/// </summary>
		public ulong schemaId = 1855817500;
		public object schemaName = (object)"QualifiedIdentifier";
		public QualifiedIdentifier ( avroanalytics.beans.IdType type , string qualifier , string value ) {
			this.type = type ;
			this.qualifier = qualifier ;
			this.value = value ;
		}
		public string schema {
			get { return Schema; }
		}
		public byte[] Serialize(bool includeSchemaId=false) {
			using (var buf = new MemoryStream ()) {
				if (includeSchemaId) {
					buf.WriteByte ((byte)156);
					buf.WriteByte ((byte)142);
					buf.WriteByte ((byte)246);
					buf.WriteByte ((byte)244);
					buf.WriteByte ((byte)6);
				}
				// Avro encodes an enum by the position of its symbol, so reordering this symbols
				// list would change the number written for existing values.
				AvroSerializer.SerializeMe(buf, (System.Object)this.type, "{'type':{'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}}");
				// qualifier is the only optional field, and Schema gives it default null.
				AvroSerializer.SerializeMe(buf, (System.Object)this.qualifier, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.value, "{'type':'string'}");
				return buf.ToArray();
			}
		}
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"QualifiedIdentifier\", \"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"qualifier\"}, {\"type\": \"string\", \"name\": \"value\"}]}";
	}
}
