/*
 * Packs one settings-change event into Avro binary. The constructor stores the common event header
 * values (ids, time, game, device, user, custom data, app version) and then the optional settings.
 * Serialize writes each value in Schema's field order through AvroSerializer.SerializeMe and
 * returns the bytes, after two literal prefix bytes when requested. The settings use nullable C#
 * types so each can be left null, matching the null-first unions in Schema.
 */
using System.Collections.Generic;
using System.IO;
namespace avroanalytics.beans {
	public class AppSettings: AvroSerializableEvent {
		/// <summary>
		/// Id for this schema; Serialize writes its own literal prefix bytes instead of reading
		/// this field.
		/// </summary>
		public ulong schemaId = 530;
		public object schemaName = "AppSettings";
		UUID eventUUID;
		long clientEpochMs;
		UUID sessionUUID;
		Game game;
		Identifier deviceId;
		Identifier userId;
		Dictionary<string, string> customData;
		string appVersion;
		/// <summary>
		/// Each nullable value type maps to an Avro union of null and its base type; the schema doc
		/// reads null as no change.
		/// </summary>
		Orientation? orientation;
		/// <summary>
		/// The schema doc gives 0 as off and 100 as max. The constructor accepts any int, so 150,
		/// for example, is stored and written unchanged.
		/// </summary>
		int? musicVolume;
		int? sfxVolume;
		bool? notificationsEnabled;
		string inGameSelectedLanguage;
		/// <summary>
		/// Free-form string map for game specific settings, for example key speedUpMode with value
		/// 3x, as in the schema doc.
		/// </summary>
		Dictionary<string, string> customSettings;
		/// <summary>
		/// Does not check the schema doc's rule that at least one setting is non-null, so a call
		/// with every setting null still builds an event.
		/// </summary>
		public AppSettings(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, Orientation? orientation, int? musicVolume, int? sfxVolume, bool? notificationsEnabled, string inGameSelectedLanguage, Dictionary<string, string> customSettings) {
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.orientation = orientation;
			this.musicVolume = musicVolume;
			this.sfxVolume = sfxVolume;
			this.notificationsEnabled = notificationsEnabled;
			this.inGameSelectedLanguage = inGameSelectedLanguage;
			this.customSettings = customSettings;
		}
		public string schema {
			get {
				return Schema;
			}
		}
		/// <summary>
		/// The rule that at least one setting is non-null when the event fires is stated only in
		/// this schema's doc text.
		/// </summary>
		public static string Schema = "{\"name\": \"AppSettings\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"default\": null, \"doc\": \"optional -- orientation = phone’s current orientation\", \"type\": [\"null\", {\"symbols\": [\"Portrait\", \"Landscape\", \"Both\"], \"type\": \"enum\", \"name\": \"Orientation\"}], \"name\": \"orientation\"}, {\"default\": null, \"doc\": \"optional -- 0 is off 100 is max/on\", \"type\": [\"null\", \"int\"], \"name\": \"musicVolume\"}, {\"default\": null, \"doc\": \"optional -- 0 is off 100 is max/on\", \"type\": [\"null\", \"int\"], \"name\": \"sfxVolume\"}, {\"default\": null, \"doc\": \"optional -- if push notifications are active\", \"type\": [\"null\", \"boolean\"], \"name\": \"notificationsEnabled\"}, {\"default\": null, \"doc\": \"optional -- not the device local but the in game language. Use locale format fr-FR\", \"type\": [\"null\", \"string\"], \"name\": \"inGameSelectedLanguage\"}, {\"default\": null, \"doc\": \"optional -- any other game specific settings in a map with key: configId, and value: configVal        For example: speedUpMode:3x, nightmareSkin:active\", \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customSettings\"}], \"namespace\": \"jc.analytics.event\", \"doc\": \"Report configuration changes (null if no change, but at least one of these will not be null if this hook is fired)\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.AppSettings-value\"}";
		public byte[] Serialize(bool includeSchemaId = false) {
			using(MemoryStream stream = new MemoryStream()) {
				// Two literal bytes, different from the ones AppPopup writes, put ahead of the
				// body only when includeSchemaId is true.
				if(includeSchemaId) {
					stream.WriteByte(146);
					stream.WriteByte(4);
				}
				AvroSerializer.SerializeMe(stream, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(stream, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe(stream, sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(stream, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(stream, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(stream, userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(stream, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(stream, appVersion, "{'type':['null', 'string']}");
				// Enum inside a null-first union: Avro writes branch index 1 and then the symbol's
				// index in this list, Portrait 0, Landscape 1, Both 2.
				AvroSerializer.SerializeMe(stream, orientation, "{'type':['null', {'symbols': ['Portrait', 'Landscape', 'Both'], 'type': 'enum', 'name': 'Orientation'}]}");
				AvroSerializer.SerializeMe(stream, musicVolume, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(stream, sfxVolume, "{'type':['null', 'int']}");
				// A bool? becomes a null-or-boolean union, so false and null stay distinct in the
				// output.
				AvroSerializer.SerializeMe(stream, notificationsEnabled, "{'type':['null', 'boolean']}");
				AvroSerializer.SerializeMe(stream, inGameSelectedLanguage, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(stream, customSettings, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				return stream.ToArray();
			}
		}
	}
}
