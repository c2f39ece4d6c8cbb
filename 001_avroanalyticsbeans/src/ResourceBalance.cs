/*
 * Serializes a balance snapshot to Avro binary: a nested Resource record followed by an int
 * balance. Serialize hands the whole Resource object to AvroSerializer with the full Resource
 * schema inlined, then writes the balance, so the nested record's bytes come first and nothing
 * separates them from the balance.
 */
using System;
using System.IO;

using avroanalytics.beans;

namespace avroanalytics.beans {
	public class ResourceBalance : AvroSerializableEvent {
		private avroanalytics.beans.Resource resource;
		/// <summary>
		/// Avro int, so the balance is limited to the signed 32-bit range.
		/// </summary>
		private int balance;
		public ulong schemaId = 1615131471;
		public object schemaName = (object)"ResourceBalance";
		/// <summary>
		/// resource is stored without a null check, and its schema has no null branch.
		/// </summary>
		public ResourceBalance ( avroanalytics.beans.Resource resource , int balance ) {
			this.resource = resource ;
			this.balance = balance ;
		}
		public string schema {
			get { return Schema; }
		}
		public byte[] Serialize(bool includeSchemaId=false) {
			using (var buf = new MemoryStream ()) {
				if (includeSchemaId) {
					buf.WriteByte ((byte)207);
					buf.WriteByte ((byte)230);
					buf.WriteByte ((byte)147);
					buf.WriteByte ((byte)130);
					buf.WriteByte ((byte)6);
				}
				// Inlined copy of the Resource field list; if Resource.Schema changes, this string
				// and the Schema below need the same edit.
				AvroSerializer.SerializeMe(buf, (System.Object)this.resource, "{'type':{'fields': [{'type': 'string', 'name': 'resourceId'}, {'type': {'symbols': ['HardCurrency', 'SoftCurrency', 'Consumable', 'Durable'], 'type': 'enum', 'name': 'ResourceClass'}, 'name': 'resourceClass'}, {'type': {'symbols': ['Immediate', 'Deferrable'], 'type': 'enum', 'name': 'ResourceUsageType'}, 'name': 'usage'}, {'default': null, 'type': ['null', {'items': 'string', 'type': 'array'}], 'name': 'resourceMetadata'}], 'type': 'record', 'name': 'Resource'}}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.balance, "{'type':'int'}");
				return buf.ToArray();
			}
		}
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"ResourceBalance\", \"fields\": [{\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"resourceId\"}, {\"type\": {\"symbols\": [\"HardCurrency\", \"SoftCurrency\", \"Consumable\", \"Durable\"], \"type\": \"enum\", \"name\": \"ResourceClass\"}, \"name\": \"resourceClass\"}, {\"type\": {\"symbols\": [\"Immediate\", \"Deferrable\"], \"type\": \"enum\", \"name\": \"ResourceUsageType\"}, \"name\": \"usage\"}, {\"default\": null, \"type\": [\"null\", {\"items\": \"string\", \"type\": \"array\"}], \"name\": \"resourceMetadata\"}], \"type\": \"record\", \"name\": \"Resource\"}, \"name\": \"resource\"}, {\"type\": \"int\", \"name\": \"balance\"}]}";
	}
}
