/*
 * Holds one A/B test assignment event and encodes it as Avro binary, field by field, in the order
 * of the Schema string. Serialize opens a fresh MemoryStream and may write the schema id first. It
 * then hands each field, with its schema fragment, to AvroSerializer.SerializeMe, which remembers
 * named types for that stream. A fragment that names 'UUID' or 'Identifier' only resolves because
 * an earlier fragment on the same stream defined it, so the call order is fixed.
 */
using System.Collections.Generic;
using System.IO;

namespace avroanalytics.beans
{
	public class AbTestGroup : AvroSerializableEvent
	{
		/// <summary>
		/// Serialize writes this id's unsigned varint as literal bytes, so the two must change
		/// together.
		/// </summary>
		public ulong schemaId = 521;
		public object schemaName = "AbTestGroup";
		/// <summary>
		/// Full record schema for readers. The binary output follows its field order, and the
		/// Serialize calls must match it one for one.
		/// </summary>
		public static string Schema = "{\"name\": \"AbTestGroup\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Northwind ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"doc\": \"experiment name to treatment, e.g. absenceOfHintReward to controlGroup\", \"type\": {\"values\": \"string\", \"type\": \"map\"}, \"name\": \"experimentTreatments\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"A/B test assignment: the treatment shown to the user for each experiment\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.AbTestGroup-value\"}";
		private UUID eventUUID;
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		private Dictionary<string, string> experimentTreatments;

		/// <summary>
		/// Stores the arguments without checks. A null game or experimentTreatments only surfaces
		/// later, as an ArgumentException from Serialize.
		/// </summary>
		public AbTestGroup(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, Dictionary<string, string> experimentTreatments)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.experimentTreatments = experimentTreatments;
		}

		public string schema
		{
			get
			{
				return Schema;
			}
		}

		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (var serialized = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// 521 as an unsigned varint: 521 & 0x7F = 9, which with the continuation bit
					// gives 0x89; 521 >> 7 = 4 gives the last byte 0x04.
					serialized.WriteByte (0x89);
					serialized.WriteByte (0x04);
				}

				AvroSerializer.SerializeMe (serialized, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				// The logical type is written as a zig-zag varint long; for example 1000 becomes
				// 2000, giving the bytes 0xD0 0x0F.
				AvroSerializer.SerializeMe (serialized, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe (serialized, sessionUUID, "{'type':'UUID'}");
				// The value must be a Game bean, which writes its own fields. Anything else, null
				// included, throws.
				AvroSerializer.SerializeMe (serialized, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				// In this union, null writes branch index 0 (byte 0x00), and an Identifier writes
				// 0x02 followed by its own bytes. This fragment also defines Identifier for userId
				// below.
				AvroSerializer.SerializeMe (serialized, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe (serialized, userId, "{'type':['null', 'Identifier']}");
				// Null gives 0x00. A dictionary gives 0x02, the entry count, each key and value as
				// length-prefixed UTF-8, then a zero count, so an empty one is 0x02 0x00.
				AvroSerializer.SerializeMe (serialized, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe (serialized, appVersion, "{'type':['null', 'string']}");
				// Not a union: null throws, and an empty map is the single byte 0x00.
				AvroSerializer.SerializeMe (serialized, experimentTreatments, "{'type':{'values': 'string', 'type': 'map'}}");

				return serialized.ToArray();
			}
		}
	}
}
