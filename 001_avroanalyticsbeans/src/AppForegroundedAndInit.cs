/*
 * Builds the record sent when the app is foregrounded or started and its data has finished
 * loading, and encodes it as Avro binary. The constructor stores twenty-two values. Schema is the
 * JSON writer schema. Serialize writes each value through AvroSerializer.SerializeMe into one
 * MemoryStream in the schema's field order, optionally after a varint schema id. The first eight
 * fields match AppError and AppInit, and their fragments are written the same way. The rest
 * describe device, balances, open method and environment. Since Avro binary has no field tags,
 * each SerializeMe call must stay in step with its position in Schema.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace avroanalytics.beans
{
	public class AppForegroundedAndInit : avroanalytics.AvroSerializableEvent
	{
		/// <summary>
		/// Must match the literal prefix bytes in Serialize, which are written by hand rather than
		/// computed from this field.
		/// </summary>
		public ulong schemaId = 527;
		public object schemaName = "AppForegroundedAndInit";
		private UUID eventUUID;
		private System.Int64 clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<String,String> customData;
		private String appVersion;
		/// <summary>
		/// Required array with no null branch; an empty list is a valid array of zero items. Each
		/// item is an Identifier record.
		/// </summary>
		private List<Identifier> identifiers;
		/// <summary>
		/// Required record: a balance UUID plus an array of per-resource balances, each an Avro
		/// int.
		/// </summary>
		private GameBalances balances;
		/// <summary>
		/// Required enum. Per the schema doc, URL also covers sms, web and email opens.
		/// </summary>
		private AppOpenMethod openMethod;
		private PlayerState playerState;
		/// <summary>
		/// Per the schema doc, this holds the notification payload or URL reference, or null for a
		/// standard open.
		/// </summary>
		private String openInfo;
		/// <summary>
		/// Int32? maps onto the schema's ['null', 'int'] union. A missing offset is null, not 0,
		/// which would be a real zero offset.
		/// </summary>
		private Int32? currentTZOffsetMinutes;
		private String deviceFamily;
		private String deviceModel;
		/// <summary>
		/// Nullable&lt;ConnectionType&gt; lets the value be absent, as the ['null', enum] union
		/// allows.
		/// </summary>
		private Nullable<ConnectionType> connection;
		/// <summary>
		/// String-to-string map of component versions. Held by reference, so later changes by the
		/// caller show up in the output.
		/// </summary>
		private Dictionary<String,String> libraryVersions;
		private String locale;
		private String os;
		private String browserName;
		/// <summary>
		/// Per the schema doc, this is null when push notifications are not enabled.
		/// </summary>
		private String pushNotificationToken;
		/// <summary>
		/// Parameters follow the schema field order. Values are stored as given, with no null
		/// checks.
		/// </summary>
		public AppForegroundedAndInit(UUID eventUUID, System.Int64 clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<String,String> customData, String appVersion, List<Identifier> identifiers, GameBalances balances, AppOpenMethod openMethod, PlayerState playerState, String openInfo, Int32? currentTZOffsetMinutes, String deviceFamily, String deviceModel, Nullable<ConnectionType> connection, Dictionary<String,String> libraryVersions, String locale, String os, String browserName, String pushNotificationToken)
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
			this.openMethod = openMethod;
			this.playerState = playerState;
			this.openInfo = openInfo;
			this.currentTZOffsetMinutes = currentTZOffsetMinutes;
			this.deviceFamily = deviceFamily;
			this.deviceModel = deviceModel;
			this.connection = connection;
			this.libraryVersions = libraryVersions;
			this.locale = locale;
			this.os = os;
			this.browserName = browserName;
			this.pushNotificationToken = pushNotificationToken;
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
		/// Besides the named types shared with the sibling events, this schema defines
		/// GameBalances, ResourceBalance, Resource, ResourceClass, ResourceUsageType, AppOpenMethod
		/// and ConnectionType. Each is defined at first use, and later fields may refer to them
		/// only by name after that point.
		/// </summary>
		public static string Schema = "{\"name\": \"AppForegroundedAndInit\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": {\"items\": \"Identifier\", \"type\": \"array\"}, \"name\": \"identifiers\"}, {\"type\": {\"fields\": [{\"type\": \"UUID\", \"name\": \"balanceUUID\"}, {\"type\": {\"items\": {\"fields\": [{\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"resourceId\"}, {\"type\": {\"symbols\": [\"HardCurrency\", \"SoftCurrency\", \"Consumable\", \"Durable\"], \"type\": \"enum\", \"name\": \"ResourceClass\"}, \"name\": \"resourceClass\"}, {\"type\": {\"symbols\": [\"Immediate\", \"Deferrable\"], \"type\": \"enum\", \"name\": \"ResourceUsageType\"}, \"name\": \"usage\"}, {\"default\": null, \"type\": [\"null\", {\"items\": \"string\", \"type\": \"array\"}], \"name\": \"resourceMetadata\"}], \"type\": \"record\", \"name\": \"Resource\"}, \"name\": \"resource\"}, {\"type\": \"int\", \"name\": \"balance\"}], \"type\": \"record\", \"name\": \"ResourceBalance\"}, \"type\": \"array\"}, \"name\": \"allBalances\"}], \"type\": \"record\", \"name\": \"GameBalances\"}, \"name\": \"balances\"}, {\"type\": {\"symbols\": [\"standard\", \"localNotification\", \"pushNotification\", \"URL\"], \"doc\": \"includes sms,web,email\", \"type\": \"enum\", \"name\": \"AppOpenMethod\"}, \"name\": \"openMethod\"}, {\"default\": null, \"type\": [\"null\", {\"fields\": [{\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"maxProgress\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"levelId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"levelVersion\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"default\": null, \"type\": [\"null\", \"UUID\"], \"name\": \"currentRoundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}], \"type\": \"record\", \"name\": \"PlayerState\"}], \"name\": \"playerState\"}, {\"doc\": \"notification payload or URL ref or null for standard open method\", \"type\": [\"null\", \"string\"], \"name\": \"openInfo\"}, {\"default\": null, \"doc\": \"int minutes of the offset (at current moment)\", \"type\": [\"null\", \"int\"], \"name\": \"currentTZOffsetMinutes\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"deviceFamily\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"deviceModel\"}, {\"default\": null, \"type\": [\"null\", {\"symbols\": [\"Local\", \"Mobile\", \"Offline\"], \"type\": \"enum\", \"name\": \"ConnectionType\"}], \"name\": \"connection\"}, {\"default\": null, \"doc\": \"versions of analytics / gs / ane's / plugins/ etc. (game version is elevated)\", \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"libraryVersions\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"locale\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"os\"}, {\"default\": null, \"doc\": \"optional for browser play only\", \"type\": [\"null\", \"string\"], \"name\": \"browserName\"}, {\"doc\": \"null if push notifications not enabled\", \"type\": [\"null\", \"string\"], \"name\": \"pushNotificationToken\"}], \"namespace\": \"jc.analytics.event\", \"doc\": \"Send on app foregrounded/started and Init, meaning all data is loaded and is available\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.AppForegroundedAndInit-value\"}";
		/// <summary>
		/// Returns a new array per call. The flag changes only the leading bytes, not the field
		/// encoding.
		/// </summary>
		public byte[] Serialize(Boolean includeSchemaId = false)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				// When set, the id goes in front so the bytes identify their own schema.
				if(includeSchemaId == true)
				{
					// 527 = 4*128 + 15, so the varint is 15 with the continuation bit (0x8F), then
					// 4 (0x04).
					stream.WriteByte(0x8F);
					stream.WriteByte(0x04);
				}
				// The order below must equal the schema's field order, because Avro binary carries
				// no field names.
				avroanalytics.AvroSerializer.SerializeMe(stream, eventUUID, @"{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				avroanalytics.AvroSerializer.SerializeMe(stream, clientEpochMs, @"{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// Names UUID without defining it, matching Schema.
				avroanalytics.AvroSerializer.SerializeMe(stream, sessionUUID, @"{'type':'UUID'}");
				avroanalytics.AvroSerializer.SerializeMe(stream, game, @"{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				avroanalytics.AvroSerializer.SerializeMe(stream, deviceId, @"{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// Refers to Identifier by name only; it is spelled out in the deviceId fragment
				// just above.
				avroanalytics.AvroSerializer.SerializeMe(stream, userId, @"{'type':['null', 'Identifier']}");
				avroanalytics.AvroSerializer.SerializeMe(stream, customData, @"{'type':['null', {'values': 'string', 'type': 'map'}]}");
				avroanalytics.AvroSerializer.SerializeMe(stream, appVersion, @"{'type':['null', 'string']}");
				// Items are typed by the name Identifier, defined earlier in the deviceId
				// fragment.
				avroanalytics.AvroSerializer.SerializeMe(stream, identifiers, @"{'type':{'items': 'Identifier', 'type': 'array'}}");
				// balanceUUID refers to UUID by name. Each ResourceBalance pairs a Resource with a
				// 32-bit int balance, and resourceMetadata is a nullable string array with default
				// null.
				avroanalytics.AvroSerializer.SerializeMe(stream, balances, @"{'type':{'fields': [{'type': 'UUID', 'name': 'balanceUUID'}, {'type': {'items': {'fields': [{'type': {'fields': [{'type': 'string', 'name': 'resourceId'}, {'type': {'symbols': ['HardCurrency', 'SoftCurrency', 'Consumable', 'Durable'], 'type': 'enum', 'name': 'ResourceClass'}, 'name': 'resourceClass'}, {'type': {'symbols': ['Immediate', 'Deferrable'], 'type': 'enum', 'name': 'ResourceUsageType'}, 'name': 'usage'}, {'default': null, 'type': ['null', {'items': 'string', 'type': 'array'}], 'name': 'resourceMetadata'}], 'type': 'record', 'name': 'Resource'}, 'name': 'resource'}, {'type': 'int', 'name': 'balance'}], 'type': 'record', 'name': 'ResourceBalance'}, 'type': 'array'}, 'name': 'allBalances'}], 'type': 'record', 'name': 'GameBalances'}}");
				// Avro writes an enum as the zero-based position of its symbol in this list. For
				// example, pushNotification is written as 2, so reordering the symbols changes the
				// bytes.
				avroanalytics.AvroSerializer.SerializeMe(stream, openMethod, @"{'type':{'symbols': ['standard', 'localNotification', 'pushNotification', 'URL'], 'doc': 'includes sms,web,email', 'type': 'enum', 'name': 'AppOpenMethod'}}");
				// Same PlayerState layout as in AppError. currentRoundUUID inside it refers to
				// UUID by name.
				avroanalytics.AvroSerializer.SerializeMe(stream, playerState, @"{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
				avroanalytics.AvroSerializer.SerializeMe(stream, openInfo, @"{'type':['null', 'string']}");
				// Written as null or as an int count of minutes. A 5 hour 30 minute offset, for
				// example, is 330 in magnitude.
				avroanalytics.AvroSerializer.SerializeMe(stream, currentTZOffsetMinutes, @"{'type':['null', 'int']}");
				avroanalytics.AvroSerializer.SerializeMe(stream, deviceFamily, @"{'type':['null', 'string']}");
				avroanalytics.AvroSerializer.SerializeMe(stream, deviceModel, @"{'type':['null', 'string']}");
				// Local, Mobile and Offline are positions 0, 1 and 2 inside the non-null branch.
				avroanalytics.AvroSerializer.SerializeMe(stream, connection, @"{'type':['null', {'symbols': ['Local', 'Mobile', 'Offline'], 'type': 'enum', 'name': 'ConnectionType'}]}");
				avroanalytics.AvroSerializer.SerializeMe(stream, libraryVersions, @"{'type':['null', {'values': 'string', 'type': 'map'}]}");
				// locale, os and browserName are plain nullable strings. The schema doc marks
				// browserName as used only for browser play.
				avroanalytics.AvroSerializer.SerializeMe(stream, locale, @"{'type':['null', 'string']}");
				avroanalytics.AvroSerializer.SerializeMe(stream, os, @"{'type':['null', 'string']}");
				avroanalytics.AvroSerializer.SerializeMe(stream, browserName, @"{'type':['null', 'string']}");
				// The last field. In the schema, openInfo and this field have no default entry,
				// unlike most other nullable fields here.
				avroanalytics.AvroSerializer.SerializeMe(stream, pushNotificationToken, @"{'type':['null', 'string']}");
				// Copies out all written bytes, including any prefix, before the stream is
				// disposed.
				return stream.ToArray();
			}
		}
	}
}
