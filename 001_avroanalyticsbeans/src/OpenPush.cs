/*
 * Records that a push notification was opened and writes it as Avro binary. The record has the
 * same first eight fields as ItemAction (ids, timestamp, game, identities, custom data, app
 * version), followed by a push id. The constructor stores the nine values as given. Serialize may
 * write a schema-id prefix, then writes each field through AvroSerializer.SerializeMe in Schema's
 * field order, because Avro binary relies on position rather than field names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using avroanalytics.beans;
namespace avroanalytics.beans{
public class OpenPush:AvroSerializableEvent{
//Properties
private UUID eventUUID;
private long clientEpochMs;
private UUID sessionUUID;
private Game game;
private Identifier deviceId;
private Identifier userId;
private Dictionary<string, string> customData;
private string appVersion;
/// <summary>
/// A non-nullable string in Schema, unlike appVersion before it.
/// </summary>
private string pushId;
public string schema{
	get{ return Schema; }
}
//Methods
	public OpenPush(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string pushId){
		// Values are stored without checks, and customData is kept by reference.
		this.eventUUID = eventUUID;
		this.clientEpochMs = clientEpochMs;
		this.sessionUUID = sessionUUID;
		this.game = game;
		this.deviceId = deviceId;
		this.userId = userId;
		this.customData = customData;
		this.appVersion = appVersion;
		this.pushId = pushId;
	}
	public byte[] Serialize(bool includeSchemaId = false){
		using (MemoryStream avroSerializedBytes = new MemoryStream()) {
			// This is schemaId 540 as a base-128 varint: 0x9c keeps 0x1c = 28, and 0x04 adds 512.
			// It is one more than ItemAction's 539, so only the first byte differs (0x9c against
			// 0x9b).
			if (includeSchemaId) {
				avroSerializedBytes.WriteByte (0x9c);
				avroSerializedBytes.WriteByte (0x04);
			}
			// Written as 16 raw bytes with no length prefix.
			AvroSerializer.SerializeMe (avroSerializedBytes, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
			// Written as a zig-zag varint long, read as timestamp-millis.
			AvroSerializer.SerializeMe (avroSerializedBytes, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
			AvroSerializer.SerializeMe (avroSerializedBytes, sessionUUID, "{'type':'UUID'}");
			AvroSerializer.SerializeMe (avroSerializedBytes, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
			// A null identifier writes branch byte 0x00. A present one writes 0x02, then the
			// IdType symbol position and the value string.
			AvroSerializer.SerializeMe (avroSerializedBytes, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
			AvroSerializer.SerializeMe (avroSerializedBytes, userId, "{'type':['null', 'Identifier']}");
			// A null map writes only 0x00. An empty map writes 0x02 and then the closing block
			// count 0x00.
			AvroSerializer.SerializeMe (avroSerializedBytes, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
			AvroSerializer.SerializeMe (avroSerializedBytes, appVersion, "{'type':['null', 'string']}");
			// Written as a varint length followed by the string's UTF-8 bytes, with no union byte,
			// because the field is not optional.
			AvroSerializer.SerializeMe (avroSerializedBytes, pushId, "{'type':'string'}");
			return avroSerializedBytes.ToArray ();
 		}
	}
//Object Data
	public static string Schema = "{\"name\": \"OpenPush\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"pushId\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"MARKETING EVENT    Open Push {'pushid':'PUSH_ID','uid':'DEVICE_ID','appid':'APP_ID'}\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.OpenPush-value\"}";
/// <summary>
/// Must equal the varint prefix written in Serialize (0x9c 0x04).
/// </summary>
public ulong schemaId = 540;
public object schemaName = "OpenPush";
}
}
