/*
 * Holds one ad-lifecycle analytics event and encodes it as an Avro binary record. The constructor
 * stores fifteen values. Serialize writes them in the field order of the static Schema, passing
 * each value with its own schema fragment to AvroSerializer.SerializeMe, and returns the
 * accumulated MemoryStream bytes. The first eight fields share their layout with the other event
 * types in this namespace. The last seven are optional unions that add the ad's timeline stage,
 * player context and placement. When includeSchemaId is set, a two-byte varint of schemaId comes
 * before the record.
 */
using System.Collections.Generic;
using System.IO;

namespace avroanalytics.beans
{
	public class AppAd : AvroSerializableEvent
	{
		/// <summary>
		/// Serialize writes this value's varint as literal bytes (0x8c 0x04). The two must be kept
		/// in step by hand.
		/// </summary>
		public ulong schemaId = 524;
		public object schemaName = "AppAd";
		/// <summary>
		/// Field order here defines the wire order. PlayerState and AdPlacement are declared only
		/// inside their union branches, and gameBonusEventUUID reuses the UUID type declared by
		/// eventUUID.
		/// </summary>
		public static string Schema = "{\"name\": \"AppAd\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Northwind ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"default\": null, \"type\": [\"null\", {\"symbols\": [\"LoadStart\", \"LoadEnd\", \"Shown\", \"Clicked\"], \"type\": \"enum\", \"name\": \"AppAdTimeline\"}], \"name\": \"timeline\"}, {\"default\": null, \"type\": [\"null\", {\"fields\": [{\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"maxProgress\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"levelId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"levelVersion\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"default\": null, \"type\": [\"null\", \"UUID\"], \"name\": \"currentRoundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}], \"type\": \"record\", \"name\": \"PlayerState\"}], \"name\": \"playerState\"}, {\"default\": null, \"type\": [\"null\", \"UUID\"], \"name\": \"gameBonusEventUUID\"}, {\"default\": null, \"type\": [\"null\", {\"symbols\": [\"PreGameBooster\", \"OutOfLives\", \"OutOfMoves\", \"ExtraSpin\", \"Interstitial\", \"Other\"], \"type\": \"enum\", \"name\": \"AdPlacement\"}], \"name\": \"placement\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"customPlacement\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"adNetwork\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"adProvider\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"Fired at start and end of the ad load process, and when it’s showed / interacted with    If using AdPlacement.Custom, put what the customPlacement is (ie. Vibranium)\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.AppAd-value\"}";
		private UUID eventUUID;
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		/// <summary>
		/// This is a nullable value type, so null maps to the union's null branch. Any value maps
		/// to the AppAdTimeline symbol's position, LoadStart = 0 through Clicked = 3.
		/// </summary>
		private AppAdTimeline? timeline;
		private PlayerState playerState;
		/// <summary>
		/// The schema gives this field a null branch, unlike eventUUID and sessionUUID, which have
		/// the same UUID type but must be present.
		/// </summary>
		private UUID gameBonusEventUUID;
		/// <summary>
		/// When placement is Other, customPlacement carries the free-text placement name. Both are
		/// independent nullable fields, and no code here ties them together.
		/// </summary>
		private AdPlacement? placement;
		private string customPlacement;
		private string adNetwork;
		private string adProvider;

		/// <summary>
		/// Arguments are stored without validation or copying; customData and playerState are kept
		/// as the caller's references. Null is only representable for the fields Schema wraps in a
		/// null union.
		/// </summary>
		public AppAd(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, AppAdTimeline? timeline, PlayerState playerState, UUID gameBonusEventUUID, AdPlacement? placement, string customPlacement, string adNetwork, string adProvider)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.timeline = timeline;
			this.playerState = playerState;
			this.gameBonusEventUUID = gameBonusEventUUID;
			this.placement = placement;
			this.customPlacement = customPlacement;
			this.adNetwork = adNetwork;
			this.adProvider = adProvider;
		}

		/// <summary>
		/// Exposes the static Schema through an instance member, so all instances return the same
		/// string.
		/// </summary>
		public string schema
		{
			get
			{
				return Schema;
			}
		}

		/// <summary>
		/// Output is the optional prefix followed by the fields in Schema order. Moving any call
		/// reorders the bytes and breaks decoding against Schema.
		/// </summary>
		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (var serialized = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// 524 = 4·128 + 12: the low seven bits 12 with the continuation bit give 0x8c,
					// then 4 gives 0x04.
					serialized.WriteByte (0x8c);
					serialized.WriteByte (0x04);
				}

				AvroSerializer.SerializeMe (serialized, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe (serialized, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe (serialized, sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe (serialized, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe (serialized, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe (serialized, userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe (serialized, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe (serialized, appVersion, "{'type':['null', 'string']}");
				// Under Avro union encoding, a null timeline is written as branch 0. For example,
				// Shown becomes branch 1 followed by enum index 2.
				AvroSerializer.SerializeMe (serialized, timeline, "{'type':['null', {'symbols': ['LoadStart', 'LoadEnd', 'Shown', 'Clicked'], 'type': 'enum', 'name': 'AppAdTimeline'}]}");
				// Every PlayerState field is itself a null union, so a present PlayerState is
				// written as branch 1 and then nine union-tagged values in order: location through
				// customStates. Within that record, currentRoundUUID refers to the previously
				// declared UUID type.
				AvroSerializer.SerializeMe (serialized, playerState, "{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
				// When present, this is written as branch 1 followed by 16 raw fixed bytes.
				AvroSerializer.SerializeMe (serialized, gameBonusEventUUID, "{'type':['null', 'UUID']}");
				// The symbol positions run from PreGameBooster = 0 to Other = 5. These indexes,
				// not names, go on the wire, so reordering the symbols changes what decoders read.
				AvroSerializer.SerializeMe (serialized, placement, "{'type':['null', {'symbols': ['PreGameBooster', 'OutOfLives', 'OutOfMoves', 'ExtraSpin', 'Interstitial', 'Other'], 'type': 'enum', 'name': 'AdPlacement'}]}");
				AvroSerializer.SerializeMe (serialized, customPlacement, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe (serialized, adNetwork, "{'type':['null', 'string']}");
				// The last three fields are nullable strings. Each is written as branch 0 for
				// null, or as branch 1 followed by a length-prefixed UTF-8 string.
				AvroSerializer.SerializeMe (serialized, adProvider, "{'type':['null', 'string']}");

				return serialized.ToArray();
			}
		}
	}
}
