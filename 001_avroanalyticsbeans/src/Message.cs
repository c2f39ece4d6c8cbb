/*
 * Wraps an already encoded Avro payload with its schema id and an optional client IP, and
 * serializes that envelope as Avro binary. The envelope is an optional schema-id prefix followed
 * by avroSchemaId, avroBytes and clientIp, in Schema order.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using avroanalytics.beans;
namespace avroanalytics.beans{
public class Message:AvroSerializableEvent{
//Properties
private int avroSchemaId;
private byte[] avroBytes;
private string clientIp;
public string schema{
	get{ return Schema; }
}
//Methods
	public Message(int avroSchemaId, byte[] avroBytes, string clientIp){
		this.avroSchemaId = avroSchemaId;
		this.avroBytes = avroBytes;
		this.clientIp = clientIp;
	}
	public byte[] Serialize(bool includeSchemaId = false){
		using (MemoryStream avroSerializedBytes = new MemoryStream()) {
			// These bytes are schemaId 364 as a base-128 varint: 0xec keeps 0x6c = 108, and 0x02
			// adds 2 × 128 = 256, giving 364.
			if (includeSchemaId) {
				avroSerializedBytes.WriteByte (0xec);
				avroSerializedBytes.WriteByte (0x02);
			}
			AvroSerializer.SerializeMe (avroSerializedBytes, avroSchemaId, "{'type':'int'}");
			// Avro bytes are written as a length followed by the raw bytes, so avroBytes is
			// embedded whole rather than re-encoded.
			AvroSerializer.SerializeMe (avroSerializedBytes, avroBytes, "{'type':'bytes'}");
			AvroSerializer.SerializeMe (avroSerializedBytes, clientIp, "{'type':['null', 'string']}");
			return avroSerializedBytes.ToArray ();
 		}
	}
//Object Data
	public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"subject\": \"AnalyticsEventContainer.Message-value\", \"type\": \"record\", \"name\": \"Message\", \"fields\": [{\"type\": \"int\", \"name\": \"avroSchemaId\"}, {\"type\": \"bytes\", \"name\": \"avroBytes\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"clientIp\"}]}";
public ulong schemaId = 364;
public object schemaName = "Message";
}
}
