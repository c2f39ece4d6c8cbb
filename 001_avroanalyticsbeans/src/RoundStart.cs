/*
 * Builds one analytics event and turns it into Avro binary bytes. The constructor stores ten field
 * values, and Serialize writes them one after another into a memory stream. Each value is paired
 * with its own Avro schema fragment, and the static Schema string describes the whole record those
 * bytes follow. Avro binary carries no field names, so the order of the SerializeMe calls must
 * match the order of the fields list in Schema. An optional prefix puts the schema id in front of
 * the record bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using avroanalytics.beans;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	public class RoundStart : AvroSerializableEvent
	{
		private UUID eventUUID;
		/// <summary>
		/// Milliseconds since the Unix epoch, as the timestamp-millis logical type on a long in
		/// Schema declares.
		/// </summary>
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string , string > customData;
		private string appVersion;
		/// <summary>
		/// Written after appVersion and before playerState, matching its place in the Schema field
		/// list.
		/// </summary>
		private UUID roundUUID;
		private PlayerState playerState;
		/// <summary>
		/// The value 547 is also hard-coded as the two prefix bytes in Serialize, so changing one
		/// does not change the other.
		/// </summary>
		public ulong schemaId = 547;
		public object schemaName = "RoundStart";


		/// <summary>
		/// Stores each argument as given with no checks, so null or empty values reach Serialize
		/// unchanged.
		/// </summary>
		public RoundStart(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, UUID roundUUID, PlayerState playerState)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.roundUUID = roundUUID;
			this.playerState = playerState;
		}

		/// <summary>
		/// The nested Game, Identifier, PlayerState and UUID types are defined at their first use
		/// and later referenced by name. Fields with a null default let a reader using this schema
		/// fill them in when the writer's data lacks them.
		/// </summary>
		public static string Schema = "{\"name\": \"RoundStart\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"UUID\", \"name\": \"roundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"fields\": [{\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"maxProgress\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"levelId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"levelVersion\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"default\": null, \"type\": [\"null\", \"UUID\"], \"name\": \"currentRoundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}], \"type\": \"record\", \"name\": \"PlayerState\"}], \"name\": \"playerState\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"Sent whenever a round starts    The only thing that we need this for is to count round starts that do not end.  So we just pass a Round UUID and PlayerState.\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.RoundStart-value\"}";
		/// <summary>
		/// Instance access to the static Schema string.
		/// </summary>
		public string schema
		{
			get
			{
				return Schema;
			}
		}

		/// <summary>
		/// Returns a fresh byte array holding the record, optionally preceded by the schema id;
		/// nothing is kept between calls.
		/// </summary>
		public Byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// 0xA3 0x04 is 547 as an unsigned base-128 varint. The first byte holds the
					// low seven bits 0x23 (35) with the high continuation bit set, the second
					// holds 4, and 4 * 128 + 35 = 547.
					ms.WriteByte(0xA3);
					ms.WriteByte(0x04);
				}
				// The UUID fixed type is defined here as sixteen raw bytes with no length prefix,
				// and later fragments refer to it only by name.
				AvroSerializer.SerializeMe(ms, this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(ms, this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// This fragment names UUID without defining it; the definition lives only in the
				// eventUUID fragment above.
				AvroSerializer.SerializeMe(ms, this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(ms, this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				// A two-branch union: in Avro binary the branch index, 0 for null or 1 for
				// Identifier, is written before any value.
				AvroSerializer.SerializeMe(ms, this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(ms, this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(ms, this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(ms, this.appVersion, "{'type':['null', 'string']}");
				// roundUUID is required in the schema, unlike the null-union fields around it.
				AvroSerializer.SerializeMe(ms, this.roundUUID, "{'type':'UUID'}");
				// PlayerState is a nullable record whose nine fields are each nullable unions
				// themselves.
				AvroSerializer.SerializeMe(ms, this.playerState, "{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
				// ToArray copies the written bytes out before the using block disposes the stream.
				return ms.ToArray();
			}
		}		
	}
}
