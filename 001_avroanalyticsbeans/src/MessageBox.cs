/*
 * Batches Message envelopes with optional version information into one Avro record. Serialize may
 * write a schema-id prefix, then writes the messages array and versionInfo in Schema order. The
 * array fragment repeats the three fields of Message.Schema inline, so any change to Message's
 * fields must be copied into this fragment and into Schema here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using avroanalytics.beans;
namespace avroanalytics.beans{
public class MessageBox:AvroSerializableEvent{
//Properties
private List<Message> messages;
private VersionInfo versionInfo;
public string schema{
	get{ return Schema; }
}
//Methods
	public MessageBox(List<Message> messages, VersionInfo versionInfo){
		// The list is kept by reference, so Serialize still writes messages added to it after
		// construction.
		this.messages = messages;
		this.versionInfo = versionInfo;
	}
	public byte[] Serialize(bool includeSchemaId = false){
		using (MemoryStream avroSerializedBytes = new MemoryStream()) {
			// These bytes are schemaId 436 as a base-128 varint: 0xb4 keeps 0x34 = 52, and 0x03
			// adds 3 × 128 = 384, giving 436.
			if (includeSchemaId) {
				avroSerializedBytes.WriteByte (0xb4);
				avroSerializedBytes.WriteByte (0x03);
			}
			// Avro arrays are written in blocks: a count, that many items, then a zero count. An
			// empty list still writes the closing 0x00.
			AvroSerializer.SerializeMe (avroSerializedBytes, messages, "{'type':{'items': {'fields': [{'type': 'int', 'name': 'avroSchemaId'}, {'type': 'bytes', 'name': 'avroBytes'}, {'default': null, 'type': ['null', 'string'], 'name': 'clientIp'}], 'type': 'record', 'name': 'Message', 'subject': 'AnalyticsEventContainer.Message-value'}, 'type': 'array'}}");
			// A null versionInfo writes only branch byte 0x00. Otherwise it writes 0x02 followed
			// by clientAnalyticsVersion and platform as strings.
			AvroSerializer.SerializeMe (avroSerializedBytes, versionInfo, "{'type':['null', {'fields': [{'type': 'string', 'name': 'clientAnalyticsVersion'}, {'type': 'string', 'name': 'platform'}], 'type': 'record', 'name': 'VersionInfo', 'subject': 'AnalyticsEventContainer.VersionInfo-value'}]}");
			return avroSerializedBytes.ToArray ();
 		}
	}
//Object Data
	public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"subject\": \"AnalyticsEventContainer.MessageBox-value\", \"type\": \"record\", \"name\": \"MessageBox\", \"fields\": [{\"type\": {\"items\": {\"fields\": [{\"type\": \"int\", \"name\": \"avroSchemaId\"}, {\"type\": \"bytes\", \"name\": \"avroBytes\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"clientIp\"}], \"type\": \"record\", \"name\": \"Message\", \"subject\": \"AnalyticsEventContainer.Message-value\"}, \"type\": \"array\"}, \"name\": \"messages\"}, {\"default\": null, \"type\": [\"null\", {\"fields\": [{\"type\": \"string\", \"name\": \"clientAnalyticsVersion\"}, {\"type\": \"string\", \"name\": \"platform\"}], \"type\": \"record\", \"name\": \"VersionInfo\", \"subject\": \"AnalyticsEventContainer.VersionInfo-value\"}], \"name\": \"versionInfo\"}]}";
public ulong schemaId = 436;
public object schemaName = "MessageBox";
}
}
