/*
 * Serializes a resource description to Avro binary: an id string, a ResourceClass enum, a
 * ResourceUsageType enum and an optional list of metadata strings. The constructor keeps the
 * references as passed, and Serialize writes them in Schema order into a memory buffer, with a
 * five-byte prefix first when includeSchemaId is true. ResourceBalance embeds this same record, so
 * its schema text is repeated there.
 */
using System;
using System.Collections.Generic;
using System.IO;

using avroanalytics.beans;

namespace avroanalytics.beans {
	public class Resource : AvroSerializableEvent {
		private string resourceId;
		private avroanalytics.beans.ResourceClass resourceClass;
		private avroanalytics.beans.ResourceUsageType usage;
		/// <summary>
		/// Null matches the null branch of the union; an empty list is a distinct non-null value
		/// and is written as an empty array.
		/// </summary>
		private List<string> resourceMetadata;
		public ulong schemaId = 1355604658;
		public object schemaName = (object)"Resource";
		public Resource ( string resourceId , avroanalytics.beans.ResourceClass resourceClass , avroanalytics.beans.ResourceUsageType usage , List<string> resourceMetadata ) {
			this.resourceId = resourceId ;
			this.resourceClass = resourceClass ;
			this.usage = usage ;
			this.resourceMetadata = resourceMetadata ;
		}
		public string schema {
			get { return Schema; }
		}
		public byte[] Serialize(bool includeSchemaId=false) {
			using (var buf = new MemoryStream ()) {
				if (includeSchemaId) {
					buf.WriteByte ((byte)178);
					buf.WriteByte ((byte)197);
					buf.WriteByte ((byte)179);
					buf.WriteByte ((byte)134);
					buf.WriteByte ((byte)5);
				}
				AvroSerializer.SerializeMe(buf, (System.Object)this.resourceId, "{'type':'string'}");
				// Both enums are encoded by symbol index; ResourceClass has four symbols and
				// ResourceUsageType two, and reordering either changes what existing values are
				// written as.
				AvroSerializer.SerializeMe(buf, (System.Object)this.resourceClass, "{'type':{'symbols': ['HardCurrency', 'SoftCurrency', 'Consumable', 'Durable'], 'type': 'enum', 'name': 'ResourceClass'}}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.usage, "{'type':{'symbols': ['Immediate', 'Deferrable'], 'type': 'enum', 'name': 'ResourceUsageType'}}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.resourceMetadata, "{'type':['null', {'items': 'string', 'type': 'array'}]}");
				return buf.ToArray();
			}
		}
		/// <summary>
		/// Has to stay identical to the Resource schema inlined in ResourceBalance, or the two will
		/// describe different byte layouts.
		/// </summary>
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"Resource\", \"fields\": [{\"type\": \"string\", \"name\": \"resourceId\"}, {\"type\": {\"symbols\": [\"HardCurrency\", \"SoftCurrency\", \"Consumable\", \"Durable\"], \"type\": \"enum\", \"name\": \"ResourceClass\"}, \"name\": \"resourceClass\"}, {\"type\": {\"symbols\": [\"Immediate\", \"Deferrable\"], \"type\": \"enum\", \"name\": \"ResourceUsageType\"}, \"name\": \"usage\"}, {\"default\": null, \"type\": [\"null\", {\"items\": \"string\", \"type\": \"array\"}], \"name\": \"resourceMetadata\"}]}";
	}
}
