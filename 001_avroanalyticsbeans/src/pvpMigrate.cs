/*
 * Holds the values of a Pvp migrate analytics event and serializes them. Unlike the other Pvp
 * events it has no pvpUserId; after bandId it carries two required strings, oldUserId and
 * newUserId, and three required ints. The constructor stores all sixteen values, and Serialize
 * writes them through AvroSerializer.SerializeMe in the field order of the static Schema.
 */
using System.IO;
using System.Collections.Generic;

namespace avroanalytics.beans {
	public class PvpMigrate : AvroSerializableEvent {

		/// <summary>
		/// Not used by Serialize, whose prefix bytes are literals.
		/// </summary>
		public ulong schemaId = 543;
		public object schemaName = "PvpMigrate";
		/// <summary>
		/// Avro named types must be defined before they are reused, so eventUUID must stay ahead of
		/// sessionUUID, and deviceId ahead of userId, in this field list.
		/// </summary>
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"subject\": \"AnalyticsEvent.PvpMigrate-value\", \"type\": \"record\", \"name\": \"PvpMigrate\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Northwind Studio ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"eventId\"}, {\"type\": \"string\", \"name\": \"groupId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"bandId\"}, {\"type\": \"string\", \"name\": \"oldUserId\"}, {\"type\": \"string\", \"name\": \"newUserId\"}, {\"type\": \"int\", \"name\": \"score\"}, {\"type\": \"int\", \"name\": \"oldCurrentVal\"}, {\"type\": \"int\", \"name\": \"newCurrentVal\"}]}";

		private UUID eventUUID;
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		private string eventId;
		private string groupId;
		private string bandId;
		/// <summary>
		/// oldUserId and newUserId are bare strings in the schema with no null branch, unlike the
		/// nullable Identifier userId above.
		/// </summary>
		private string oldUserId;
		private string newUserId;
		private int score;
		/// <summary>
		/// A plain int like score and newCurrentVal, so each always has a value when serialized.
		/// </summary>
		private int oldCurrentVal;
		private int newCurrentVal;

    	/// <summary>
    	/// Copies the argument references into fields without checks; customData is shared with the
    	/// caller, not copied.
    	/// </summary>
    	public PvpMigrate(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string eventId, string groupId, string bandId, string oldUserId, string newUserId, int score, int oldCurrentVal, int newCurrentVal) {
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.eventId = eventId;
			this.groupId = groupId;
			this.bandId = bandId;
			this.oldUserId = oldUserId;
			this.newUserId = newUserId;
			this.score = score;
			this.oldCurrentVal = oldCurrentVal;
			this.newCurrentVal = newCurrentVal;
		}

    	/// <summary>
    	/// Instance access to the static Schema; reassigning Schema changes what this returns for
    	/// every instance.
    	/// </summary>
    	public string schema
    	{
        	get
        	{
            	return Schema;
        	}
    	}

    	/// <summary>
    	/// Values are written one after another with no field names, so the call order must follow
    	/// the field order of Schema, and a change to one must be made to the other.
    	/// </summary>
    	public byte[] Serialize(bool includeSchemaId = false) {
			using (MemoryStream ms = new MemoryStream()) {
				// When includeSchemaId is true the output starts with 159 then 4, literal bytes
				// for this class; otherwise it starts with eventUUID.
				if (includeSchemaId) {
					ms.WriteByte(159);
					ms.WriteByte(4);
				}			
				AvroSerializer.SerializeMe(ms, this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				// Milliseconds since the Unix epoch, per Avro's timestamp-millis logical type on
				// long.
				AvroSerializer.SerializeMe(ms, this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe(ms, this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(ms, this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(ms, this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// Refers to the Identifier name defined in the deviceId fragment above rather than
				// repeating its fields.
				AvroSerializer.SerializeMe(ms, this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(ms, this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(ms, this.appVersion, "{'type':['null', 'string']}");
				// eventId follows appVersion directly here, with no pvpUserId between them as in
				// the other Pvp events, so this record's layout diverges from theirs at this
				// point.
				AvroSerializer.SerializeMe(ms, this.eventId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.groupId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.bandId, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(ms, this.oldUserId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.newUserId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.score, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.oldCurrentVal, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.newCurrentVal, "{'type':'int'}");
				// Copies out the written bytes; the using block then disposes the stream.
				return ms.ToArray();
			}
		}

	
	}

}
