/*
 * Holds one popup event's values and turns them into Avro binary bytes for the record described by
 * Schema. The constructor stores every field as given, with no checks. Serialize writes the fields
 * one after another into a memory stream, each through AvroSerializer.SerializeMe with that
 * field's own type schema, and returns the stream's bytes. The optional prefix bytes come first
 * when asked for. Avro binary carries no field names, so the Serialize call order, the Schema
 * field order and the reader's schema must all agree.
 */
using System.Collections.Generic;
using System.IO;
namespace avroanalytics.beans {
	public class AppPopup: AvroSerializableEvent {
		/// <summary>
		/// Numeric id for this schema; Serialize never reads it, because its prefix bytes are fixed
		/// literals.
		/// </summary>
		public ulong schemaId = 529;
		public object schemaName = "AppPopup";
		UUID eventUUID;
		long clientEpochMs;
		UUID sessionUUID;
		Game game;
		/// <summary>
		/// May be null: the schema declares deviceId as a union of null and Identifier, and userId
		/// likewise.
		/// </summary>
		Identifier deviceId;
		Identifier userId;
		Dictionary<string, string> customData;
		string appVersion;
		string popupId;
		Source source;
		PopupAction action;
		/// <summary>
		/// The schema doc says this is meant to be set only when action is Custom; nothing here
		/// enforces that pairing.
		/// </summary>
		string customAction;
		PlayerState playerState;
		/// <summary>
		/// Stores references exactly as passed, so the dictionary and objects are shared with the
		/// caller. Any change the caller makes before Serialize shows up in the output.
		/// </summary>
		public AppPopup(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string popupId, Source source, PopupAction action, string customAction, PlayerState playerState) {
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.popupId = popupId;
			this.source = source;
			this.action = action;
			this.customAction = customAction;
			this.playerState = playerState;
		}
		/// <summary>
		/// Returns the shared static Schema, so every instance reports the same text, and assigning
		/// Schema changes it for all instances.
		/// </summary>
		public string schema {
			get {
				return Schema;
			}
		}
		/// <summary>
		/// Full writer schema as JSON text. UUID and Identifier are defined at their first use and
		/// named by later fields. Optional fields are unions with null first, and several of them
		/// carry default null.
		/// </summary>
		public static string Schema = "{\"name\": \"AppPopup\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"popupId\"}, {\"doc\": \"Game teams should use \'Game\' as the source unless instructed otherwise.\", \"type\": {\"symbols\": [\"CRM\", \"Game\"], \"doc\": \"The agent producing the popup\", \"type\": \"enum\", \"name\": \"Source\"}, \"name\": \"source\"}, {\"type\": {\"symbols\": [\"Ok\", \"Cancel\", \"Close\", \"Custom\"], \"type\": \"enum\", \"name\": \"PopupAction\"}, \"name\": \"action\"}, {\"default\": null, \"doc\": \"only if \'Custom\' PopupAction is selected\", \"type\": [\"null\", \"string\"], \"name\": \"customAction\"}, {\"default\": null, \"type\": [\"null\", {\"fields\": [{\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"maxProgress\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"levelId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"levelVersion\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"default\": null, \"type\": [\"null\", \"UUID\"], \"name\": \"currentRoundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}], \"type\": \"record\", \"name\": \"PlayerState\"}], \"name\": \"playerState\"}], \"namespace\": \"jc.analytics.event\", \"doc\": \"Fire when popup is shown or interacted with, as well as the source.      These are sent only for those popups that PMs request.    This event should not be sent for interactions with marketing popups.\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.AppPopup-value\"}";
		/// <summary>
		/// With includeSchemaId false, the default, the result is the bare Avro body; true puts the
		/// two prefix bytes in front. ToArray copies the buffer, so the returned array stays valid
		/// after the using block disposes the stream.
		/// </summary>
		public byte[] Serialize(bool includeSchemaId = false) {
			using(MemoryStream stream = new MemoryStream()) {
				// The prefix is written only here, as literal bytes; it is not computed from
				// schemaId at run time.
				if(includeSchemaId) {
					stream.WriteByte(145);
					stream.WriteByte(4);
				}
				// Each call gets one field's type wrapped as {'type': ...} in single-quoted form,
				// and writes that field to the same stream. The call order must match the order of
				// fields in Schema.
				AvroSerializer.SerializeMe(stream, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(stream, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// Refers to UUID by name, matching how Schema reuses the fixed type defined for
				// eventUUID.
				AvroSerializer.SerializeMe(stream, sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(stream, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				// Union with null listed first: Avro binary writes the chosen branch index before
				// the value, 0 for null and 1 for an Identifier record.
				AvroSerializer.SerializeMe(stream, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(stream, userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(stream, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(stream, appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(stream, popupId, "{'type':'string'}");
				AvroSerializer.SerializeMe(stream, source, "{'type':{'symbols': ['CRM', 'Game'], 'doc': 'The agent producing the popup', 'type': 'enum', 'name': 'Source'}}");
				AvroSerializer.SerializeMe(stream, action, "{'type':{'symbols': ['Ok', 'Cancel', 'Close', 'Custom'], 'type': 'enum', 'name': 'PopupAction'}}");
				AvroSerializer.SerializeMe(stream, customAction, "{'type':['null', 'string']}");
				// playerState is itself optional, and every inner field is a null-first union with
				// default null, so a state with only some fields set still matches this shape.
				AvroSerializer.SerializeMe(stream, playerState, "{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
				return stream.ToArray();
			}
		}
	}
}
