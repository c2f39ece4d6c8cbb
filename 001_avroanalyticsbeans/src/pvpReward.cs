/*
 * Holds the values of a Pvp reward analytics event and serializes them. After the fields shared
 * with PvpFinalResult through bandId, it carries three required strings (rewardType,
 * rewardLocation and itemId), two required ints (amount and score) and an optional position. The
 * constructor stores eighteen values, and Serialize writes each through AvroSerializer.SerializeMe
 * into one MemoryStream in the field order of the static Schema.
 */
using System.IO;
using System.Collections.Generic;

namespace avroanalytics.beans {
	public class PvpReward : AvroSerializableEvent {

		/// <summary>
		/// Serialize does not read this; its prefix bytes are written as literals.
		/// </summary>
		public ulong schemaId = 544;
		public object schemaName = "PvpReward";
		/// <summary>
		/// Fields with a default of null (customData, appVersion, bandId and position) let a reader
		/// resolving data written without them fill in null. The other fields carry no default and
		/// must be present in written data.
		/// </summary>
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"subject\": \"AnalyticsEvent.PvpReward-value\", \"type\": \"record\", \"name\": \"PvpReward\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Northwind Studio ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"pvpUserId\"}, {\"type\": \"string\", \"name\": \"eventId\"}, {\"type\": \"string\", \"name\": \"groupId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"bandId\"}, {\"type\": \"string\", \"name\": \"rewardType\"}, {\"type\": \"string\", \"name\": \"rewardLocation\"}, {\"type\": \"string\", \"name\": \"itemId\"}, {\"type\": \"int\", \"name\": \"amount\"}, {\"type\": \"int\", \"name\": \"score\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"position\"}]}";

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
		private string rewardType;
		private string rewardLocation;
		private string itemId;
		/// <summary>
		/// amount and score are plain int, matching a bare 'int' in the schema, so a value is
		/// always written for them.
		/// </summary>
		private int amount;
		private int score;
		/// <summary>
		/// Nullable here, whereas position is a required int in PvpFinalResult; null is a valid
		/// value for this field.
		/// </summary>
		private int? position;

    	/// <summary>
    	/// Stores each argument as given, with no range checks on amount or score; customData stays
    	/// the caller's dictionary.
    	/// </summary>
    	public PvpReward(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string pvpUserId, string eventId, string groupId, string bandId, string rewardType, string rewardLocation, string itemId, int amount, int score, int? position) {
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
			this.rewardType = rewardType;
			this.rewardLocation = rewardLocation;
			this.itemId = itemId;
			this.amount = amount;
			this.score = score;
			this.position = position;
		}

    	/// <summary>
    	/// Returns the shared static Schema string.
    	/// </summary>
    	public string schema
    	{
        	get
        	{
            	return Schema;
        	}
    	}

    	/// <summary>
    	/// Every SerializeMe call appends to the same stream with no field names, so the call
    	/// sequence is the record layout and must track the field order in Schema.
    	/// </summary>
    	public byte[] Serialize(bool includeSchemaId = false) {
			using (MemoryStream ms = new MemoryStream()) {
				// Two literal bytes, 160 then 4 for this class, precede the fields only when
				// includeSchemaId is true. With false, for example, the first bytes are those of
				// eventUUID.
				if (includeSchemaId) {
					ms.WriteByte(160);
					ms.WriteByte(4);
				}			
				AvroSerializer.SerializeMe(ms, this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(ms, this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// The UUID name here refers back to the fixed 16-byte type given in the eventUUID
				// fragment.
				AvroSerializer.SerializeMe(ms, this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(ms, this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				// Declared as a union with null, so deviceId may be null; the same holds for
				// userId, customData, appVersion and bandId.
				AvroSerializer.SerializeMe(ms, this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(ms, this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(ms, this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(ms, this.appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(ms, this.pvpUserId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.eventId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.groupId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.bandId, "{'type':['null', 'string']}");
				// rewardType, rewardLocation and itemId are bare strings with no null branch,
				// unlike bandId just above.
				AvroSerializer.SerializeMe(ms, this.rewardType, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.rewardLocation, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.itemId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.amount, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.score, "{'type':'int'}");
				// The last field in both Schema and the output, so a new field belongs after this
				// call and at the end of Schema.
				AvroSerializer.SerializeMe(ms, this.position, "{'type':['null', 'int']}");
				// ToArray copies the bytes out before the using block disposes the stream.
				return ms.ToArray();
			}
		}

	
	}

}
