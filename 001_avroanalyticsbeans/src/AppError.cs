/*
 * Builds an AppError analytics record and encodes it as Avro binary. The constructor only stores
 * the eleven field values. Schema holds the full writer schema as JSON. Serialize passes each
 * field to AvroSerializer.SerializeMe, writing into one MemoryStream in the schema's field order,
 * and can first write a varint schema id. Avro binary carries no field names or separators, so a
 * reader holding Schema can decode the bytes only because of that order. The type fragment given
 * for each field repeats part of Schema and has to agree with it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace avroanalytics.beans
{
	public class AppError : avroanalytics.AvroSerializableEvent
	{
		/// <summary>
		/// Serialize never reads this field. It writes the same number as literal prefix bytes, so
		/// a change here has to be matched by those bytes.
		/// </summary>
		public ulong schemaId = 526;
		/// <summary>
		/// Declared as object but initialised to a string. Nothing in this class reads it.
		/// </summary>
		public object schemaName = "AppError";
		/// <summary>
		/// A 16-byte Avro fixed value. The schema gives it no null branch, unlike deviceId or
		/// appVersion.
		/// </summary>
		private UUID eventUUID;
		/// <summary>
		/// Milliseconds since the Unix epoch, as the timestamp-millis logical type on an Avro long
		/// defines it. For example, 1500 means 1.5 seconds past the epoch.
		/// </summary>
		private System.Int64 clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		/// <summary>
		/// deviceId and userId are both typed as a union with null in the schema, so either may be
		/// null.
		/// </summary>
		private Identifier deviceId;
		private Identifier userId;
		/// <summary>
		/// Held by reference, not copied, so entries the caller adds after construction but before
		/// Serialize are encoded too.
		/// </summary>
		private Dictionary<String,String> customData;
		private String appVersion;
		/// <summary>
		/// Required in the schema, with no null branch, unlike the nullable errorDescription beside
		/// it.
		/// </summary>
		private String errorId;
		private String errorDescription;
		/// <summary>
		/// An optional snapshot of game state. Every field inside the PlayerState record is itself
		/// nullable with default null.
		/// </summary>
		private PlayerState playerState;
		/// <summary>
		/// Only assigns the arguments. No check or defaulting happens here, so a null passed for a
		/// non-union field reaches Serialize unchanged.
		/// </summary>
		public AppError(UUID eventUUID, System.Int64 clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<String,String> customData, String appVersion, String errorId, String errorDescription, PlayerState playerState)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.errorId = errorId;
			this.errorDescription = errorDescription;
			this.playerState = playerState;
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
		/// Named types are defined at their first use: UUID at eventUUID, Game and Market at game,
		/// Identifier and IdType at deviceId, PlayerState at playerState. Later fields refer back
		/// by name only. Avro requires a definition before any reference, so moving a field can
		/// break the schema.
		/// </summary>
		public static string Schema = "{\"name\": \"AppError\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"errorId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"errorDescription\"}, {\"default\": null, \"type\": [\"null\", {\"fields\": [{\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"maxProgress\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"levelId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"levelVersion\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"default\": null, \"type\": [\"null\", \"UUID\"], \"name\": \"currentRoundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}], \"type\": \"record\", \"name\": \"PlayerState\"}], \"name\": \"playerState\"}], \"namespace\": \"jc.analytics.event\", \"doc\": \"Error while connecting to backend, mtx validation error, etc: error is the error code, and error description is any other info the game wants to provide for context or description of the error      we also want to be able to send the stateInfo, so that we can replicate the clients device state on our side. (as CJB does)    Maybe some games don't have a deterministic board (due to untracked randomness), but frankly that should be fixed.  send what you can in the meantime though.  This can be Json if needed\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.AppError-value\"}";
		/// <summary>
		/// Each call returns a new array. includeSchemaId only adds the prefix; the field bytes are
		/// the same either way.
		/// </summary>
		public byte[] Serialize(Boolean includeSchemaId = false)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				// The prefix is optional so the same method can produce either bare record bytes
				// or id-tagged bytes.
				if(includeSchemaId == true)
				{
					// 0x8E 0x04 is 526 as an unsigned base-128 varint, low group first. 526 =
					// 4*128 + 14, so 14 (0x0E) is written with the continuation bit set (0x8E),
					// then 4 (0x04) with it clear.
					stream.WriteByte(0x8E);
					stream.WriteByte(0x04);
				}
				// From here on, the calls follow the schema's field order exactly. Each fragment
				// wraps the field type in {'type': ...} using single-quoted JSON.
				avroanalytics.AvroSerializer.SerializeMe(stream, eventUUID, @"{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				avroanalytics.AvroSerializer.SerializeMe(stream, clientEpochMs, @"{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// Names UUID without defining it, as Schema does for this field.
				avroanalytics.AvroSerializer.SerializeMe(stream, sessionUUID, @"{'type':'UUID'}");
				avroanalytics.AvroSerializer.SerializeMe(stream, game, @"{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				avroanalytics.AvroSerializer.SerializeMe(stream, deviceId, @"{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// Reuses the Identifier record spelled out in the deviceId fragment above, giving
				// only its name.
				avroanalytics.AvroSerializer.SerializeMe(stream, userId, @"{'type':['null', 'Identifier']}");
				avroanalytics.AvroSerializer.SerializeMe(stream, customData, @"{'type':['null', {'values': 'string', 'type': 'map'}]}");
				avroanalytics.AvroSerializer.SerializeMe(stream, appVersion, @"{'type':['null', 'string']}");
				avroanalytics.AvroSerializer.SerializeMe(stream, errorId, @"{'type':'string'}");
				avroanalytics.AvroSerializer.SerializeMe(stream, errorDescription, @"{'type':['null', 'string']}");
				// currentRoundUUID inside this record is typed by the name UUID alone, like
				// sessionUUID.
				avroanalytics.AvroSerializer.SerializeMe(stream, playerState, @"{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
				// ToArray copies out everything written, prefix included, before the using block
				// disposes the stream.
				return stream.ToArray();
			}
		}
	}
}
