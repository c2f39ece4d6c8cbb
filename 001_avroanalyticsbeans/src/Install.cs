/*
 * Holds an install event as two strings and turns it into Avro binary bytes. Serialize may first
 * write a schema-id prefix. It then writes source and eventJson, in the order the Schema string
 * lists them, through AvroSerializer.SerializeMe with a string schema fragment.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using avroanalytics.beans;
namespace avroanalytics.beans{
public class Install:AvroSerializableEvent{
//Properties
private string source;
private string eventJson;
public string schema{
	get{ return Schema; }
}
//Methods
	public Install(string source, string eventJson){
		this.source = source;
		this.eventJson = eventJson;
	}
	public byte[] Serialize(bool includeSchemaId = false){
		using (MemoryStream avroSerializedBytes = new MemoryStream()) {
			// These two bytes are schemaId 382 as an unsigned base-128 varint. 0xfe keeps 0x7e =
			// 126 and sets the continuation bit, and 0x02 adds 2 × 128, so 126 + 256 = 382. The
			// bytes and schemaId have to change together.
			if (includeSchemaId) {
				avroSerializedBytes.WriteByte (0xfe);
				avroSerializedBytes.WriteByte (0x02);
			}
			AvroSerializer.SerializeMe (avroSerializedBytes, source, "{'type':'string'}");
			AvroSerializer.SerializeMe (avroSerializedBytes, eventJson, "{'type':'string'}");
			return avroSerializedBytes.ToArray ();
 		}
	}
//Object Data
	public static string Schema = "{\"name\": \"Install\", \"fields\": [{\"doc\": \"such as Adjust or Kochava\", \"type\": \"string\", \"name\": \"source\"}, {\"type\": \"string\", \"name\": \"eventJson\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"Sent directly from the mobile measurment platforms, ex: Adjust/Kochava     This is an event that is sent when we recieve the call back from the above platforms.       Should be attached to that SDK callback\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.Install-value\"}";
public ulong schemaId = 382;
public object schemaName = "Install";
}
}
