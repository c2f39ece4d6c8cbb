/*
 * Describes a player's position and progress (location, event ids, level, move, round and custom
 * states) with every field optional, and writes it as Avro binary. Serialize may write a five-byte
 * schema-id prefix, then writes each field through AvroSerializer.SerializeMe as a null union in
 * Schema's field order. ItemAction embeds this same record and repeats its field list inside its
 * own schema fragment, so the two copies must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using avroanalytics.beans;
namespace avroanalytics.beans{
public class PlayerState:AvroSerializableEvent{
//Properties
private string location;
private string eventId;
private string subEventId;
/// <summary>
/// An int? maps onto the ['null', 'int'] union, and a missing value takes the null branch.
/// </summary>
private int? maxProgress;
private int? levelId;
private string levelVersion;
private int? currentMove;
/// <summary>
/// Either null or a 16-byte fixed UUID.
/// </summary>
private UUID currentRoundUUID;
private Dictionary<string, string> customStates;
public string schema{
	get{ return Schema; }
}
//Methods
	public PlayerState(string location, string eventId, string subEventId, int? maxProgress, int? levelId, string levelVersion, int? currentMove, UUID currentRoundUUID, Dictionary<string, string> customStates){
		this.location = location;
		this.eventId = eventId;
		this.subEventId = subEventId;
		this.maxProgress = maxProgress;
		this.levelId = levelId;
		this.levelVersion = levelVersion;
		this.currentMove = currentMove;
		this.currentRoundUUID = currentRoundUUID;
		this.customStates = customStates;
	}
	public byte[] Serialize(bool includeSchemaId = false){
		using (MemoryStream avroSerializedBytes = new MemoryStream()) {
			// Five varint bytes because schemaId 1755186497 needs 31 bits. The groups 65, 10, 120,
			// 68 and 6, each shifted 7 bits further than the last, sum back to the id.
			if (includeSchemaId) {
				avroSerializedBytes.WriteByte (0xc1);
				avroSerializedBytes.WriteByte (0x8a);
				avroSerializedBytes.WriteByte (0xf8);
				avroSerializedBytes.WriteByte (0xc4);
				avroSerializedBytes.WriteByte (0x06);
			}
			AvroSerializer.SerializeMe (avroSerializedBytes, location, "{'type':['null', 'string']}");
			AvroSerializer.SerializeMe (avroSerializedBytes, eventId, "{'type':['null', 'string']}");
			AvroSerializer.SerializeMe (avroSerializedBytes, subEventId, "{'type':['null', 'string']}");
			// Example: maxProgress = 3 writes 0x02 for the int branch and then 0x06 (3 zig-zag
			// encoded). A null maxProgress writes just 0x00.
			AvroSerializer.SerializeMe (avroSerializedBytes, maxProgress, "{'type':['null', 'int']}");
			AvroSerializer.SerializeMe (avroSerializedBytes, levelId, "{'type':['null', 'int']}");
			AvroSerializer.SerializeMe (avroSerializedBytes, levelVersion, "{'type':['null', 'string']}");
			AvroSerializer.SerializeMe (avroSerializedBytes, currentMove, "{'type':['null', 'int']}");
			// Here the UUID fixed is declared inline inside the union, matching Schema's
			// currentRoundUUID entry.
			AvroSerializer.SerializeMe (avroSerializedBytes, currentRoundUUID, "{'type':['null', {'type': 'fixed', 'name': 'UUID', 'size': 16}]}");
			// The last field: a null map writes 0x00, and a present one writes 0x02 followed by
			// map blocks.
			AvroSerializer.SerializeMe (avroSerializedBytes, customStates, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
			return avroSerializedBytes.ToArray ();
 		}
	}
//Object Data
	public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"PlayerState\", \"fields\": [{\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"maxProgress\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"levelId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"levelVersion\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"default\": null, \"type\": [\"null\", {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}], \"name\": \"currentRoundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}]}";
/// <summary>
/// Must equal the five varint prefix bytes written in Serialize.
/// </summary>
public ulong schemaId = 1755186497;
public object schemaName = "PlayerState";
}
}
