/*
 * Holds the values of a Pvp join group analytics event and serializes them. The fifteen
 * constructor arguments become private fields, and Schema gives the full Avro record. Serialize
 * hands each field, with its own schema fragment, to AvroSerializer.SerializeMe in Schema's field
 * order, producing one byte array. The leading fields through bandId are laid out as in
 * PvpFinalResult, while initialVal, joinPosition and opponentIds are all optional here.
 */
using System.IO;
using System.Collections.Generic;

namespace avroanalytics.beans {
	public class PvpJoinGroup : AvroSerializableEvent {

		/// <summary>
		/// Not read by Serialize; the prefix bytes below are literals and stay the same if this
		/// changes.
		/// </summary>
		public ulong schemaId = 542;
		public object schemaName = "PvpJoinGroup";
		/// <summary>
		/// The last three fields carry a default of null, so a reader resolving data written
		/// without them gets null. Fields without a default, including the nullable deviceId and
		/// userId, must be present in written data.
		/// </summary>
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"subject\": \"AnalyticsEvent.PvpJoinGroup-value\", \"type\": \"record\", \"name\": \"PvpJoinGroup\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Northwind Studio ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"pvpUserId\"}, {\"type\": \"string\", \"name\": \"eventId\"}, {\"type\": \"string\", \"name\": \"groupId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"bandId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"initialVal\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"joinPosition\"}, {\"default\": null, \"type\": [\"null\", {\"items\": \"string\", \"type\": \"array\"}], \"name\": \"opponentIds\"}]}";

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
		/// <summary>
		/// Nullable here, unlike the required int initialVal of PvpFinalResult, matching the
		/// ['null','int'] union.
		/// </summary>
		private int? initialVal;
		private int? joinPosition;
		/// <summary>
		/// Kept by reference from the constructor, so items added to the list before Serialize runs
		/// are included.
		/// </summary>
		private List<string> opponentIds;

    	/// <summary>
    	/// Assigns each argument directly, with no validation or copying.
    	/// </summary>
    	public PvpJoinGroup(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string pvpUserId, string eventId, string groupId, string bandId, int? initialVal, int? joinPosition, List<string> opponentIds) {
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
			this.joinPosition = joinPosition;
			this.opponentIds = opponentIds;
		}

    	/// <summary>
    	/// Returns the static Schema, so all instances share one string.
    	/// </summary>
    	public string schema
    	{
        	get
        	{
            	return Schema;
        	}
    	}

    	/// <summary>
    	/// Each SerializeMe call appends to the same stream, so the sequence of calls is the record
    	/// layout. Reordering or dropping a call shifts every later field for a reader using
    	/// Schema.
    	/// </summary>
    	public byte[] Serialize(bool includeSchemaId = false) {
			using (MemoryStream ms = new MemoryStream()) {
				// Two literal bytes, 158 then 4 for this class, precede the fields only when
				// includeSchemaId is true.
				if (includeSchemaId) {
					ms.WriteByte(158);
					ms.WriteByte(4);
				}			
				AvroSerializer.SerializeMe(ms, this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(ms, this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// Refers to the UUID name rather than restating the fixed 16-byte definition given
				// for eventUUID.
				AvroSerializer.SerializeMe(ms, this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(ms, this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(ms, this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(ms, this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(ms, this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(ms, this.appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(ms, this.pvpUserId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.eventId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.groupId, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.bandId, "{'type':['null', 'string']}");
				// The union lets initialVal, and likewise joinPosition and opponentIds below, be
				// null.
				AvroSerializer.SerializeMe(ms, this.initialVal, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(ms, this.joinPosition, "{'type':['null', 'int']}");
				// A string array inside a null union, so a null list and an empty list are
				// distinct values under this schema.
				AvroSerializer.SerializeMe(ms, this.opponentIds, "{'type':['null', {'items': 'string', 'type': 'array'}]}");
				// ToArray returns a copy of everything written, prefix included, before the stream
				// is disposed.
				return ms.ToArray();
			}
		}

	
	}

}
