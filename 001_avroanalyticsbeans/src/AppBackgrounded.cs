/*
 * Holds one app-backgrounded analytics event and encodes it as Avro binary. The constructor stores
 * twenty values. Serialize walks them in the field order of the static Schema, handing each value
 * and a per-field schema fragment to AvroSerializer.SerializeMe, and returns the resulting bytes.
 * The first eight fields follow the same layout as the sibling event classes. After them come a
 * required identifier list, a required balance snapshot, an optional player state, and optional
 * device, session, locale and library-version details. An optional varint of schemaId can be
 * placed before the record.
 */
using System.Collections.Generic;
using System.IO;

namespace avroanalytics.beans
{
	public class AppBackgrounded : AvroSerializableEvent
	{
		/// <summary>
		/// Serialize writes this value's varint as literal bytes (0x8d 0x04) rather than reading
		/// the field.
		/// </summary>
		public ulong schemaId = 525;
		public object schemaName = "AppBackgrounded";
		/// <summary>
		/// The wire order follows this field order. GameBalances, ResourceBalance, Resource,
		/// ResourceClass and ResourceUsageType are declared only inside the balances field.
		/// Identifier is declared in deviceId and reused by userId and the identifiers array.
		/// </summary>
		public static string Schema = "{\"name\": \"AppBackgrounded\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Northwind ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": {\"items\": \"Identifier\", \"type\": \"array\"}, \"name\": \"identifiers\"}, {\"type\": {\"fields\": [{\"type\": \"UUID\", \"name\": \"balanceUUID\"}, {\"type\": {\"items\": {\"fields\": [{\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"resourceId\"}, {\"type\": {\"symbols\": [\"HardCurrency\", \"SoftCurrency\", \"Consumable\", \"Durable\"], \"type\": \"enum\", \"name\": \"ResourceClass\"}, \"name\": \"resourceClass\"}, {\"type\": {\"symbols\": [\"Immediate\", \"Deferrable\"], \"type\": \"enum\", \"name\": \"ResourceUsageType\"}, \"name\": \"usage\"}, {\"default\": null, \"type\": [\"null\", {\"items\": \"string\", \"type\": \"array\"}], \"name\": \"resourceMetadata\"}], \"type\": \"record\", \"name\": \"Resource\"}, \"name\": \"resource\"}, {\"type\": \"int\", \"name\": \"balance\"}], \"type\": \"record\", \"name\": \"ResourceBalance\"}, \"type\": \"array\"}, \"name\": \"allBalances\"}], \"type\": \"record\", \"name\": \"GameBalances\"}, \"name\": \"balances\"}, {\"default\": null, \"type\": [\"null\", {\"fields\": [{\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"maxProgress\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"levelId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"levelVersion\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"default\": null, \"type\": [\"null\", \"UUID\"], \"name\": \"currentRoundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}], \"type\": \"record\", \"name\": \"PlayerState\"}], \"name\": \"playerState\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"sessionDurationMS\"}, {\"default\": null, \"doc\": \"int minutes of the offset (at current moment)\", \"type\": [\"null\", \"int\"], \"name\": \"currentTZOffsetMinutes\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"deviceFamily\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"deviceModel\"}, {\"default\": null, \"type\": [\"null\", {\"symbols\": [\"Local\", \"Mobile\", \"Offline\"], \"type\": \"enum\", \"name\": \"ConnectionType\"}], \"name\": \"connection\"}, {\"default\": null, \"doc\": \"versions of analytics / gs / ane's / plugins/ etc. (game version is elevated)\", \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"libraryVersions\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"locale\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"os\"}, {\"default\": null, \"doc\": \"optional for browser play only\", \"type\": [\"null\", \"string\"], \"name\": \"browserName\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"This is sent whenever the app is backgrounded/quit\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.AppBackgrounded-value\"}";
		private UUID eventUUID;
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		/// <summary>
		/// The schema's array type has no null branch, so this list has no null encoding. An empty
		/// list is a valid value.
		/// </summary>
		private List<Identifier> identifiers;
		/// <summary>
		/// This is also required by Schema, with no null union. It holds a UUID and an array of
		/// resource balances.
		/// </summary>
		private GameBalances balances;
		private PlayerState playerState;
		/// <summary>
		/// This is a nullable int in both C# and Schema. An int of milliseconds tops out at
		/// 2,147,483,647 ms, about 24.8 days, so a longer session cannot fit.
		/// </summary>
		private int? sessionDurationMS;
		/// <summary>
		/// This is a signed minute offset. For example, UTC+5:30 would be 330 and UTC-8 would be
		/// -480. Null selects the union's null branch.
		/// </summary>
		private int? currentTZOffsetMinutes;
		private string deviceFamily;
		private string deviceModel;
		/// <summary>
		/// This maps onto the ConnectionType enum, where Local = 0, Mobile = 1 and Offline = 2. A
		/// null value uses the null branch.
		/// </summary>
		private ConnectionType? connection;
		/// <summary>
		/// Under Avro, a present map is written as branch 1, then blocks of key/value string pairs,
		/// ending with a zero count.
		/// </summary>
		private Dictionary<string, string> libraryVersions;
		private string locale;
		private string os;
		private string browserName;

		/// <summary>
		/// Values are stored as given, with no checks or copies. Of the reference-typed fields,
		/// only identifiers, balances, game and the two session and event UUIDs lack a null branch
		/// in Schema.
		/// </summary>
		public AppBackgrounded(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, List<Identifier> identifiers, GameBalances balances, PlayerState playerState, int? sessionDurationMS, int? currentTZOffsetMinutes, string deviceFamily, string deviceModel, ConnectionType? connection, Dictionary<string, string> libraryVersions, string locale, string os, string browserName)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.identifiers = identifiers;
			this.balances = balances;
			this.playerState = playerState;
			this.sessionDurationMS = sessionDurationMS;
			this.currentTZOffsetMinutes = currentTZOffsetMinutes;
			this.deviceFamily = deviceFamily;
			this.deviceModel = deviceModel;
			this.connection = connection;
			this.libraryVersions = libraryVersions;
			this.locale = locale;
			this.os = os;
			this.browserName = browserName;
		}

		public string schema
		{
			get
			{
				return Schema;
			}
		}

		/// <summary>
		/// Uses a new stream for each call. The using block disposes the stream only after ToArray
		/// has copied out the bytes.
		/// </summary>
		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (var serialized = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// 525 = 4·128 + 13, so the low bits 13 plus the continuation bit give 0x8d,
					// and the remaining 4 gives 0x04.
					serialized.WriteByte (0x8d);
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
				// The item type Identifier is given only by name; its declaration lives in the
				// deviceId fragment two calls earlier. Under Avro, the array is written as
				// item-count blocks that end with a zero count.
				AvroSerializer.SerializeMe (serialized, identifiers, "{'type':{'items': 'Identifier', 'type': 'array'}}");
				// The fragment fully declares GameBalances. It holds balanceUUID as 16 fixed
				// bytes, then an array of ResourceBalance records. Each of those records is a
				// Resource (resourceId string, ResourceClass index from HardCurrency = 0 to
				// Durable = 3, ResourceUsageType index with Immediate = 0 and Deferrable = 1, and
				// an optional string array) followed by an int balance.
				AvroSerializer.SerializeMe (serialized, balances, "{'type':{'fields': [{'type': 'UUID', 'name': 'balanceUUID'}, {'type': {'items': {'fields': [{'type': {'fields': [{'type': 'string', 'name': 'resourceId'}, {'type': {'symbols': ['HardCurrency', 'SoftCurrency', 'Consumable', 'Durable'], 'type': 'enum', 'name': 'ResourceClass'}, 'name': 'resourceClass'}, {'type': {'symbols': ['Immediate', 'Deferrable'], 'type': 'enum', 'name': 'ResourceUsageType'}, 'name': 'usage'}, {'default': null, 'type': ['null', {'items': 'string', 'type': 'array'}], 'name': 'resourceMetadata'}], 'type': 'record', 'name': 'Resource'}, 'name': 'resource'}, {'type': 'int', 'name': 'balance'}], 'type': 'record', 'name': 'ResourceBalance'}, 'type': 'array'}, 'name': 'allBalances'}], 'type': 'record', 'name': 'GameBalances'}}");
				// The layout matches AppAd's PlayerState: a union branch, then nine nullable
				// fields written in order.
				AvroSerializer.SerializeMe (serialized, playerState, "{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
				// The next two ints, when present, go out as zigzag varints after branch index 1.
				// For example, -480 zigzags to 959.
				AvroSerializer.SerializeMe (serialized, sessionDurationMS, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe (serialized, currentTZOffsetMinutes, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe (serialized, deviceFamily, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe (serialized, deviceModel, "{'type':['null', 'string']}");
				// Only three symbols exist. A connection kind outside Local, Mobile and Offline
				// has no index in this schema.
				AvroSerializer.SerializeMe (serialized, connection, "{'type':['null', {'symbols': ['Local', 'Mobile', 'Offline'], 'type': 'enum', 'name': 'ConnectionType'}]}");
				AvroSerializer.SerializeMe (serialized, libraryVersions, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe (serialized, locale, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe (serialized, os, "{'type':['null', 'string']}");
				// This is the last schema field. Any field added to Schema must be written after
				// it, in the same position as in the JSON.
				AvroSerializer.SerializeMe (serialized, browserName, "{'type':['null', 'string']}");

				return serialized.ToArray();
			}
		}
	}
}
