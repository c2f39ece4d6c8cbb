/*
 * Holds one ad-click marketing event and turns it into Avro binary through AvroSerializer, with
 * one SerializeMe call per field in Schema order. All calls share one MemoryStream, which is also
 * the naming scope. UUID, Game and Identifier are defined by the first fragments that spell them
 * out and are reused by name afterwards. The optional schema-id prefix lets a reader pick Schema
 * before decoding the fields.
 */
using System.Collections.Generic;
using System.IO;

namespace avroanalytics.beans
{
	public class AdClick : AvroSerializableEvent
	{
		/// <summary>
		/// Serialize hardcodes this id's unsigned varint, so keep the two in step.
		/// </summary>
		public ulong schemaId = 522;
		public object schemaName = "AdClick";
		/// <summary>
		/// Reader schema. Serialize must list the same fields in the same order, since Avro binary
		/// carries no field names.
		/// </summary>
		public static string Schema = "{\"name\": \"AdClick\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Northwind ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"adType\"}, {\"type\": \"string\", \"name\": \"campaignId\"}, {\"type\": \"Game\", \"name\": \"promotedGame\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"MARKETING EVENT    AD_Click\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.AdClick-value\"}";
		private UUID eventUUID;
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		private string adType;
		private string campaignId;
		private Game promotedGame;

		/// <summary>
		/// References are stored unchecked. adType, campaignId, game and promotedGame must be
		/// non-null, or Serialize throws.
		/// </summary>
		public AdClick(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string adType, string campaignId, Game promotedGame)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.adType = adType;
			this.campaignId = campaignId;
			this.promotedGame = promotedGame;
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
					// 522 as an unsigned varint: the low seven bits, 10, plus the continuation bit
					// give 0x8a, and 522 >> 7 = 4 gives 0x04.
					serialized.WriteByte (0x8a);
					serialized.WriteByte (0x04);
				}

				// A fixed of size 16: the UUID's 16 bytes go out raw, with no length prefix. Any
				// other length throws.
				AvroSerializer.SerializeMe (serialized, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe (serialized, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// The bare name 'UUID' resolves to the fixed defined by the eventUUID fragment, so
				// moving this call earlier throws.
				AvroSerializer.SerializeMe (serialized, sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe (serialized, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe (serialized, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe (serialized, userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe (serialized, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				// Null writes branch 0 as 0x00. A string writes 0x02, then its UTF-8 length as a
				// zig-zag varint, then the bytes; "1.2" gives 0x02 0x06 followed by three bytes.
				AvroSerializer.SerializeMe (serialized, appVersion, "{'type':['null', 'string']}");
				// Plain strings, not unions: null throws an ArgumentException.
				AvroSerializer.SerializeMe (serialized, adType, "{'type':'string'}");
				AvroSerializer.SerializeMe (serialized, campaignId, "{'type':'string'}");
				// 'Game' is looked up from the game fragment above. The value must be a Game bean,
				// whose own Serialize writes it.
				AvroSerializer.SerializeMe (serialized, promotedGame, "{'type':'Game'}");

				return serialized.ToArray();
			}
		}
	}
}
