/*
 * Pairs a move number with a map of custom per-move strings and writes them as Avro binary. An
 * optional five-byte schema-id prefix can come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using avroanalytics.beans;
namespace avroanalytics.beans{
public class MoveDetail:AvroSerializableEvent{
//Properties
private int moveNum;
private Dictionary<string, string> customMoveData;
public string schema{
	get{ return Schema; }
}
//Methods
	public MoveDetail(int moveNum, Dictionary<string, string> customMoveData){
		this.moveNum = moveNum;
		this.customMoveData = customMoveData;
	}
	public byte[] Serialize(bool includeSchemaId = false){
		using (MemoryStream avroSerializedBytes = new MemoryStream()) {
			// Five varint bytes are needed because schemaId 1978378530 takes 31 bits. The groups
			// 34, 82, 46, 47 and 7, each shifted 7 bits further than the last, sum back to the id.
			if (includeSchemaId) {
				avroSerializedBytes.WriteByte (0xa2);
				avroSerializedBytes.WriteByte (0xd2);
				avroSerializedBytes.WriteByte (0xae);
				avroSerializedBytes.WriteByte (0xaf);
				avroSerializedBytes.WriteByte (0x07);
			}
			AvroSerializer.SerializeMe (avroSerializedBytes, moveNum, "{'type':'int'}");
			// This map has no null branch, unlike customData in the event records, so a dictionary
			// is expected.
			AvroSerializer.SerializeMe (avroSerializedBytes, customMoveData, "{'type':{'values': 'string', 'type': 'map'}}");
			return avroSerializedBytes.ToArray ();
 		}
	}
//Object Data
	public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"MoveDetail\", \"fields\": [{\"type\": \"int\", \"name\": \"moveNum\"}, {\"type\": {\"values\": \"string\", \"type\": \"map\"}, \"name\": \"customMoveData\"}]}";
public ulong schemaId = 1978378530;
public object schemaName = "MoveDetail";
}
}
