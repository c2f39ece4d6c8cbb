/*
 * Holds the values of a Pvp final result analytics event and turns them into bytes. The
 * constructor captures sixteen values, and the static Schema holds the Avro record definition for
 * them. Serialize passes each value, with a matching schema fragment, to
 * AvroSerializer.SerializeMe, writing into one MemoryStream in the field order of Schema.
 */
using System.IO;
using System.Collections.Generic;

namespace avroanalytics.beans {
	public class PvpFinalResult : AvroSerializableEvent {

		/// <summary>
		/// Serialize never reads this, so changing it does not change the leading bytes that
		/// Serialize writes.
		/// </summary>
		public ulong schemaId = 541;
		public object schemaName = "PvpFinalResult";
		/// <summary>
		/// Named types are defined at first use and referenced later: UUID at eventUUID and again
		/// at sessionUUID, Identifier at deviceId and again at userId. Moving a referencing field
		/// ahead of its definition therefore breaks the schema. Because Schema is static and not
		/// readonly, assigning to it changes what the schema property returns for every instance.
		/// </summary>
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"subject\": \"AnalyticsEvent.PvpFinalResult-value\", \"type\": \"record\", \"name\": \"PvpFinalResult\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Northwind Studio ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"pvpUserId\"}, {\"type\": \"string\", \"name\": \"eventId\"}, {\"type\": \"string\", \"name\": \"groupId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"bandId\"}, {\"type\": \"int\", \"name\": \"initialVal\"}, {\"type\": \"int\", \"name\": \"score\"}, {\"type\": \"int\", \"name\": \"position\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"groupPosition\"}]}";

		private UUID eventUUID;
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		private string pvpUserId;
		private string eventId;
		private string groupId;
		private string bandId;
		private int initialVal;
		private int score;
		private int position;
		/// <summary>
		/// Nullable to match the ['null','int'] union; initialVal, score and position are plain int
		/// in the schema and always carry a value.
		/// </summary>
		private int? groupPosition;

    	/// <summary>
    	/// Stores the arguments as given, with no checks. customData is kept by reference, so later
    	/// changes to that dictionary appear in the next Serialize output.
    	/// </summary>
    	public PvpFinalResult(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string pvpUserId, string eventId, string groupId, string bandId, int initialVal, int score, int position, int? groupPosition) {
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.pvpUserId = pvpUserId;
			this.eventId = eventId;
			this.groupId = groupId;
			this.bandId = bandId;
			this.initialVal = initialVal;
			this.score = score;
			this.position = position;
			this.groupPosition = groupPosition;
		}

    	public string schema
    	{
        	get
        	{
            	return Schema;
        	}
    	}

    	/// <summary>
    	/// Only values are written, in sequence, with no field names or separators, so the call
    	/// order below must match the field order in Schema for a reader using that schema.
    	/// </summary>
    	public byte[] Serialize(bool includeSchemaId = false) {
			using (MemoryStream ms = new MemoryStream()) {
				// Optional prefix of two literal bytes, 157 then 4 for this class, written before
				// eventUUID; without it the output begins with the eventUUID bytes.
				if (includeSchemaId) {
					ms.WriteByte(157);
					ms.WriteByte(4);
				}			
				AvroSerializer.SerializeMe(ms, this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				// timestamp-millis is the Avro logical type for milliseconds since the Unix epoch,
				// stored as a long.
				AvroSerializer.SerializeMe(ms, this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe(ms, this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(ms, this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				// A union with null, like userId, customData, appVersion, bandId and
				// groupPosition. By contrast, pvpUserId, eventId and groupId use a bare string
				// with no null branch.
				AvroSerializer.SerializeMe(ms, this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(ms, this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(ms, this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(ms, this.appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(ms, this.pvpUserId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.eventId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.groupId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.bandId, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(ms, this.initialVal, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.score, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.position, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.groupPosition, "{'type':['null', 'int']}");
				// ToArray copies the bytes out before the using block disposes the stream.
				return ms.ToArray();
			}
		}

	
	}

}
