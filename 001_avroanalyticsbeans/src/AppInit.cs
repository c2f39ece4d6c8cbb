/*
 * Builds the record fired at the start and at the end of app initialisation, and encodes it as
 * Avro binary. It has the same eight common fields as the other events, plus one timeline enum
 * marking which end of loading it reports. Per the schema doc, the two records of one load are
 * paired through sessionUUID. Serialize writes the fields through AvroSerializer.SerializeMe in
 * schema order, optionally after a varint schema id.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace avroanalytics.beans
{
	public class AppInit : avroanalytics.AvroSerializableEvent
	{
		/// <summary>
		/// Must agree with the literal prefix bytes written in Serialize.
		/// </summary>
		public ulong schemaId = 528;
		public object schemaName = "AppInit";
		private UUID eventUUID;
		private System.Int64 clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<String,String> customData;
		private String appVersion;
		/// <summary>
		/// Required enum with only two symbols, LoadStart and LoadEnd.
		/// </summary>
		private AppInitTimeline timeline;
		/// <summary>
		/// Stores the values unchecked. A LoadStart and LoadEnd pair should share sessionUUID so
		/// the schema doc's join works.
		/// </summary>
		public AppInit(UUID eventUUID, System.Int64 clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<String,String> customData, String appVersion, AppInitTimeline timeline)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.timeline = timeline;
		}
		/// <summary>
		/// Returns the shared static Schema, so every instance reports the same text.
		/// </summary>
		public String schema
		{
			get
			{
				return Schema;
			}
		}
		/// <summary>
		/// The JSON keys sit in a different order than in the sibling schemas. That makes no
		/// difference to JSON, and the field array keeps the common order eventUUID through
		/// appVersion, then timeline.
		/// </summary>
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"subject\": \"AnalyticsEvent.AppInit-value\", \"type\": \"record\", \"name\": \"AppInit\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": {\"symbols\": [\"LoadStart\", \"LoadEnd\"], \"doc\": \"Fire at start and end of the initialization process    Use SessionUUID to join\", \"type\": \"enum\", \"name\": \"AppInitTimeline\"}, \"name\": \"timeline\"}]}";
		public byte[] Serialize(Boolean includeSchemaId = false)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				// The prefix is optional; without it the output is the bare record.
				if(includeSchemaId == true)
				{
					// 528 = 4*128 + 16, so the varint is 16 with the continuation bit (0x90), then
					// 4 (0x04).
					stream.WriteByte(0x90);
					stream.WriteByte(0x04);
				}
				// Calls must keep the schema's field order, since Avro binary has no field tags.
				avroanalytics.AvroSerializer.SerializeMe(stream, eventUUID, @"{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				avroanalytics.AvroSerializer.SerializeMe(stream, clientEpochMs, @"{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				avroanalytics.AvroSerializer.SerializeMe(stream, sessionUUID, @"{'type':'UUID'}");
				avroanalytics.AvroSerializer.SerializeMe(stream, game, @"{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				avroanalytics.AvroSerializer.SerializeMe(stream, deviceId, @"{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				avroanalytics.AvroSerializer.SerializeMe(stream, userId, @"{'type':['null', 'Identifier']}");
				avroanalytics.AvroSerializer.SerializeMe(stream, customData, @"{'type':['null', {'values': 'string', 'type': 'map'}]}");
				avroanalytics.AvroSerializer.SerializeMe(stream, appVersion, @"{'type':['null', 'string']}");
				// Avro writes the symbol's position, so LoadStart becomes 0 and LoadEnd becomes 1.
				avroanalytics.AvroSerializer.SerializeMe(stream, timeline, @"{'type':{'symbols': ['LoadStart', 'LoadEnd'], 'doc': 'Fire at start and end of the initialization process    Use SessionUUID to join', 'type': 'enum', 'name': 'AppInitTimeline'}}");
				// Copies out all written bytes before the using block disposes the stream.
				return stream.ToArray();
			}
		}
	}
}
