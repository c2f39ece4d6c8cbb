/*
 * Defines analytics event records and 16-byte identifier types that turn their fields into Avro
 * binary bytes. Each event's Serialize opens a MemoryStream and may first write a fixed byte
 * prefix. It then passes each field, with a JSON schema fragment, to AvroSerializer.SerializeMe in
 * the order of the record's schema, and returns the buffer as a byte array. The identifier types
 * fill a 16-byte array with random bytes when constructed and write it through
 * AvroSerializer.WriteByteArrayAsFixed. Each type also carries a schemaId, a schemaName and a
 * static Schema JSON string, which an instance schema property returns.
 */
using System.IO;
using System.Collections.Generic;

namespace avroanalytics.beans
{
	/////////////////////////////////////////////////////////////////////////////	
	/// Begin AvroGenerated classes
	/////////////////////////////////////////////////////////////////////////////	

	public class TestRecord : AvroSerializableEvent
	{
		/// <summary>
		/// Every field is set only by the constructor and read only by Serialize. Each one matches
		/// a field of the same name in Schema, and all are nullable, because every schema entry is
		/// a union with null.
		/// </summary>
		private string location;
		private string eventId;
		private string subEventId;
		private int? maxLevel;
		private int? roomId;
		private string roomVersion;
		private int? currentMove;
		private TestUUID testUUID;
		/// <summary>
		/// The dictionary reference is stored as passed, so changes the caller makes to it later
		/// still show up in the bytes Serialize produces.
		/// </summary>
		private Dictionary<string, string> customStates;

		/// <summary>
		/// Builds the Avro binary body of the record. Avro binary carries no field names, so a
		/// reader can only decode these bytes if it walks the fields in the same order as Schema.
		/// </summary>
		public byte[] Serialize(bool includeSchemaId = false)
		{
			// The using block disposes the stream once ToArray has taken a copy of its contents.
			using (MemoryStream mem = new MemoryStream())
			{

				// Only when the caller asks for it, these five bytes go in front of the first
				// field. A reader must then skip or check them before decoding the record; with
				// the default false the output starts directly with the location field.
				if (includeSchemaId)
				{
	                mem.WriteByte(0xf0);
	                mem.WriteByte(0xca);
	                mem.WriteByte(0x96);
	                mem.WriteByte(0x8e);
	                mem.WriteByte(0x05);
				}

				// Each call passes a single-quoted schema fragment describing just that field. The
				// two-branch union with null lets SerializeMe write either the null branch or the
				// value.
				AvroSerializer.SerializeMe(mem, this.location, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(mem, this.eventId, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(mem, this.subEventId, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(mem, this.maxLevel, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(mem, this.roomId, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(mem, this.roomVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(mem, this.currentMove, "{'type':['null', 'int']}");
				// The fixed type inside the union declares 16 bytes, which matches the length of
				// the array the TestUUID type holds.
				AvroSerializer.SerializeMe(mem, this.testUUID, "{'type':['null', {'type': 'fixed', 'name': 'TestUUID', 'size': 16}]}");
				// A map of string values, matching customStates; the map is nullable as a whole
				// through the union.
				AvroSerializer.SerializeMe(mem, this.customStates, "{'type':['null', {'values': 'string', 'type': 'map'}]}");

				// ToArray returns only the bytes written, not the stream's whole internal buffer.
				return mem.ToArray();
			}
		}
		/// <summary>
		/// Public instance fields, so every instance starts with the same id and name but a caller
		/// can overwrite them on one object.
		/// </summary>
		public ulong schemaId = 1371907440L;
		public object schemaName = "TestRecord";
		/// <summary>
		/// The full record schema as JSON, with doubled quotes for the verbatim string. Its field
		/// order is the order Serialize writes in, so the two must change together.
		/// </summary>
		public static string Schema = @"{""namespace"": ""obvato.analytics.event"", ""type"": ""record"", ""name"": ""TestRecord"", ""fields"": [{""type"": [""null"", ""string""], ""name"": ""location""}, {""type"": [""null"", ""string""], ""name"": ""eventId""}, {""type"": [""null"", ""string""], ""name"": ""subEventId""}, {""type"": [""null"", ""int""], ""name"": ""maxLevel""}, {""type"": [""null"", ""int""], ""name"": ""roomId""}, {""type"": [""null"", ""string""], ""name"": ""roomVersion""}, {""type"": [""null"", ""int""], ""name"": ""currentMove""}, {""type"": [""null"", {""type"": ""fixed"", ""name"": ""TestUUID"", ""size"": 16}], ""name"": ""testUUID""}, {""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customStates""}]}";
		/// <summary>
		/// Returns the shared static Schema, so reassigning Schema changes what every instance
		/// reports.
		/// </summary>
		public string schema
		{
			get
			{
				return Schema;
			}
		}
		/// <summary>
		/// Stores each argument as given, with no validation; null is allowed for every parameter
		/// here, since every schema entry has a null branch.
		/// </summary>
		public TestRecord(string location, string eventId, string subEventId, int? maxLevel, int? roomId, string roomVersion, int? currentMove, TestUUID testUUID, Dictionary<string, string> customStates)
		{
			this.location = location;
			this.eventId = eventId;
			this.subEventId = subEventId;
			this.maxLevel = maxLevel;
			this.roomId = roomId;
			this.roomVersion = roomVersion;
			this.currentMove = currentMove;
			this.testUUID = testUUID;
			this.customStates = customStates;
		}
	}
	/// <summary>
	/// A 16-byte Avro fixed value, filled with random bytes when it is created.
	/// </summary>
	public class TestUUID
	{
		/// <summary>
		/// Writes the raw bytes through WriteByteArrayAsFixed. An Avro fixed value has no length
		/// prefix, so the output length comes from the declared size of 16.
		/// </summary>
		public byte[] Serialize()
		{
			using (MemoryStream mem = new MemoryStream())
			{
				AvroSerializer.WriteByteArrayAsFixed(mem, this);
				return mem.ToArray();
			}
		}
		/// <summary>
		/// Public per-instance id and name, mirroring the layout of the event classes.
		/// </summary>
		public ulong schemaId = 925794735L;
		public object schemaName = "TestUUID";
		/// <summary>
		/// Declares a fixed of size 16; ba and reqLength must stay at that same length.
		/// </summary>
		public static string Schema = @"{""namespace"": ""obvato.analytics.event"", ""type"": ""fixed"", ""name"": ""TestUUID"", ""size"": 16}";
		public string schema
		{
			get
			{
				return Schema;
			}
		}
		/// <summary>
		/// Public array, so a caller can replace or edit the bytes after construction, and the new
		/// contents are what Serialize then writes.
		/// </summary>
		public byte[] ba = new byte[16];
		/// <summary>
		/// Loop bound for the constructor. It must not exceed ba's length, or the loop would index
		/// past the end of the array.
		/// </summary>
		private int reqLength = 16;
		public TestUUID()
		{
			// Each instance seeds its own generator from the hash code of a fresh Guid.
			System.Random randy = new System.Random(System.Guid.NewGuid().GetHashCode());
			// Next(256) returns 0 to 255, so the cast to byte never wraps. For example, 200 is
			// stored as byte 200.
			for (int i = 0; i < reqLength; i++)
			{
				// generate random integer
				int thisRandom = randy.Next(256);
				// save as byte
				ba[i] = (byte)thisRandom;
			}
		}
	}
	/// <summary>
	/// Transaction event with identifiers, store receipts, price, currency, balance changes and
	/// validation state. It is written the same way as TestRecord, but some of its fields are
	/// required and have no null branch.
	/// </summary>
	public class Transaction : AvroSerializableEvent
	{
		/// <summary>
		/// eventUUID, clientEpochMs, sessionUUID and game have no null branch in Schema. All the
		/// later fields are unions with null.
		/// </summary>
		private UUID eventUUID;
		/// <summary>
		/// Avro timestamp-millis counts milliseconds since the Unix epoch, stored as a long.
		/// </summary>
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		private string storeTransactionId;
		private AppleReceipt appleReceipt;
		private GoogleReceipt googleReceipt;
		private AmazonReceipt amazonReceipt;
		private FacebookReceipt facebookReceipt;
		private string productId;
		/// <summary>
		/// The price times 1000 as an int. For example, 19.99 gives 19990 and 0.989 gives 989, so
		/// the last digit is not always zero.
		/// </summary>
		private int? extendedPriceThousandth;
		/// <summary>
		/// A nullable enum. The position of each symbol in the schema's symbol list is what Avro
		/// writes, so the C# enum order must match that list.
		/// </summary>
		private CurrencyType? isoCurrencyCode;
		private string isoCountryCode;
		private List<BalanceChange> productDetails;
		private GameBalances balances;
		private bool? isValid;
		private long? validatedAt;
		private ExecutionEnvironment? environment;

		/// <summary>
		/// Writes all 22 fields in Schema order. The later fields refer back to named types that
		/// are defined inline in the earlier fields.
		/// </summary>
		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream mem = new MemoryStream())
			{

				// When requested, a two-byte prefix goes before the fields; otherwise the output
				// starts with eventUUID's 16 bytes.
				if (includeSchemaId)
				{
	                mem.WriteByte(0xa6);
	                mem.WriteByte(0x04);
				}

				// The first use defines the named fixed type UUID, 16 bytes, inline.
				AvroSerializer.SerializeMe(mem, this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(mem, this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// This refers to UUID by name rather than repeating the fixed definition.
				AvroSerializer.SerializeMe(mem, this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(mem, this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				// Defines the Identifier record and the IdType enum inside a null union. Symbol
				// order fixes the enum index Avro writes.
				AvroSerializer.SerializeMe(mem, this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// Reuses the Identifier name defined in deviceId's schema.
				AvroSerializer.SerializeMe(mem, this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(mem, this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(mem, this.appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(mem, this.storeTransactionId, "{'type':['null', 'string']}");
				// The four receipt records are separate nullable fields, so any combination of
				// them may be present or null.
				AvroSerializer.SerializeMe(mem, this.appleReceipt, "{'type':['null', {'fields': [{'type': 'string', 'name': 'receipt'}], 'type': 'record', 'name': 'AppleReceipt'}]}");
				AvroSerializer.SerializeMe(mem, this.googleReceipt, "{'type':['null', {'fields': [{'type': 'string', 'name': 'receipt'}, {'type': 'string', 'name': 'signature'}], 'type': 'record', 'name': 'GoogleReceipt'}]}");
				AvroSerializer.SerializeMe(mem, this.amazonReceipt, "{'type':['null', {'fields': [{'type': 'string', 'name': 'user'}, {'type': 'string', 'name': 'receipt'}], 'type': 'record', 'name': 'AmazonReceipt'}]}");
				AvroSerializer.SerializeMe(mem, this.facebookReceipt, "{'type':['null', {'fields': [{'type': 'string', 'name': 'signedRequest'}], 'type': 'record', 'name': 'FacebookReceipt'}]}");
				AvroSerializer.SerializeMe(mem, this.productId, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(mem, this.extendedPriceThousandth, "{'type':['null', 'int']}");
				// Ends with an Unknown symbol; as with every Avro enum, a value is written by its
				// index in this list.
				AvroSerializer.SerializeMe(mem, this.isoCurrencyCode, "{'type':['null', {'symbols': ['USD', 'EUR', 'GBP', 'AUD', 'NZD', 'INR', 'CAD', 'CNY', 'JPY', 'MXN', 'CHF', 'ZAR', 'AED', 'AFN', 'ALL', 'AMD', 'ANG', 'AOA', 'ARS', 'AWG', 'AZN', 'BAM', 'BBD', 'BDT', 'BGN', 'BHD', 'BIF', 'BMD', 'BND', 'BOB', 'BRL', 'BSD', 'BTN', 'BWP', 'BYR', 'BZD', 'CDF', 'CLP', 'COP', 'CRC', 'CUP', 'CVE', 'CZK', 'DJF', 'DKK', 'DOP', 'DZD', 'ECS', 'EGP', 'ERN', 'ETB', 'FJD', 'FKP', 'GEL', 'GGP', 'GHS', 'GIP', 'GMD', 'GNF', 'GWP', 'GYD', 'HKD', 'HNL', 'HRK', 'HTG', 'HUF', 'IDR', 'ILS', 'IQD', 'IRR', 'ISK', 'JMD', 'JOD', 'KES', 'KGS', 'KHR', 'KMF', 'KPW', 'KRW', 'KWD', 'KYD', 'KZT', 'LAK', 'LBP', 'LKR', 'LRD', 'LSL', 'LTL', 'LVL', 'LYD', 'MAD', 'MDL', 'MGF', 'MKD', 'MMK', 'MNT', 'MOP', 'MRO', 'MUR', 'MVR', 'MWK', 'MYR', 'MZN', 'NAD', 'NGN', 'NIO', 'NOK', 'NPR', 'OMR', 'PAB', 'PEN', 'PGK', 'PHP', 'PKR', 'PLN', 'PYG', 'QAR', 'QTQ', 'RON', 'RSD', 'RUB', 'RWF', 'SAR', 'SBD', 'SCR', 'SDG', 'SEK', 'SGD', 'SHP', 'SLL', 'SOS', 'SRD', 'SSP', 'STD', 'SVC', 'SYP', 'SZL', 'THB', 'TJS', 'TMT', 'TND', 'TOP', 'TRY', 'TTD', 'TWD', 'TZS', 'UAH', 'UGX', 'UYU', 'UZS', 'VEF', 'VND', 'VUV', 'WST', 'XAF', 'XCD', 'XOF', 'XPF', 'YER', 'ZMW', 'ZWD', 'Unknown'], 'type': 'enum', 'name': 'CurrencyType'}]}");
				AvroSerializer.SerializeMe(mem, this.isoCountryCode, "{'type':['null', 'string']}");
				// An array of BalanceChange records, each holding a nested Resource record with
				// its two enums and an optional string array.
				AvroSerializer.SerializeMe(mem, this.productDetails, "{'type':['null', {'items': {'fields': [{'type': {'fields': [{'type': 'string', 'name': 'resourceId'}, {'type': {'symbols': ['HardCurrency', 'SoftCurrency', 'Consumable', 'Durable'], 'type': 'enum', 'name': 'ResourceClass'}, 'name': 'resourceClass'}, {'type': {'symbols': ['Immediate', 'Deferrable'], 'type': 'enum', 'name': 'ResourceUsageType'}, 'name': 'usage'}, {'default': null, 'type': ['null', {'items': 'string', 'type': 'array'}], 'name': 'resourceMetadata'}], 'type': 'record', 'name': 'Resource'}, 'name': 'resource'}, {'type': 'int', 'name': 'debits'}, {'type': 'int', 'name': 'credits'}, {'type': 'int', 'name': 'finalBalance'}], 'type': 'record', 'name': 'BalanceChange'}, 'type': 'array'}]}");
				// Refers to the UUID and Resource names, so these are resolved against types
				// defined in earlier fields of the full schema.
				AvroSerializer.SerializeMe(mem, this.balances, "{'type':['null', {'fields': [{'type': 'UUID', 'name': 'balanceUUID'}, {'type': {'items': {'fields': [{'type': 'Resource', 'name': 'resource'}, {'type': 'int', 'name': 'balance'}], 'type': 'record', 'name': 'ResourceBalance'}, 'type': 'array'}, 'name': 'allBalances'}], 'type': 'record', 'name': 'GameBalances'}]}");
				AvroSerializer.SerializeMe(mem, this.isValid, "{'type':['null', 'boolean']}");
				// Nullable timestamp in milliseconds, unlike the required clientEpochMs.
				AvroSerializer.SerializeMe(mem, this.validatedAt, "{'type':['null', {'logicalType': 'timestamp-millis', 'type': 'long'}]}");
				AvroSerializer.SerializeMe(mem, this.environment, "{'type':['null', {'symbols': ['Development', 'QA', 'Staging', 'Production', 'Unknown'], 'type': 'enum', 'name': 'ExecutionEnvironment'}]}");

				// Returns the bytes written so far, after the optional prefix and all fields.
				return mem.ToArray();
			}
		}
		/// <summary>
		/// Public per-instance copies of the schema id and name.
		/// </summary>
		public ulong schemaId = 550L;
		public object schemaName = "Transaction";
		/// <summary>
		/// The full record schema. Besides the fields it carries doc text and a subject entry;
		/// Serialize's order follows its fields list.
		/// </summary>
		public static string Schema = @"{""name"": ""Transaction"", ""fields"": [{""type"": {""type"": ""fixed"", ""name"": ""UUID"", ""size"": 16}, ""name"": ""eventUUID""}, {""type"": {""logicalType"": ""timestamp-millis"", ""type"": ""long""}, ""name"": ""clientEpochMs""}, {""type"": ""UUID"", ""name"": ""sessionUUID""}, {""type"": {""fields"": [{""type"": ""string"", ""name"": ""gameName""}, {""type"": {""symbols"": [""Apple"", ""Google"", ""Samsung"", ""Facebook"", ""Amazon""], ""type"": ""enum"", ""name"": ""Market""}, ""name"": ""market""}], ""type"": ""record"", ""name"": ""Game""}, ""name"": ""game""}, {""doc"": ""Judi if available"", ""type"": [""null"", {""fields"": [{""type"": {""symbols"": [""Judi"", ""BackendId"", ""FacebookId"", ""FacebookTokenForBusiness"", ""AppleIdfv"", ""AppleIdfa"", ""AndroidId"", ""GoogleAdvertisingId"", ""AmazonAdvertisingId"", ""ICloudKeyChain"", ""GooglePlayServices""], ""type"": ""enum"", ""name"": ""IdType""}, ""name"": ""type""}, {""type"": ""string"", ""name"": ""value""}], ""type"": ""record"", ""name"": ""Identifier""}], ""name"": ""deviceId""}, {""doc"": ""for FB or VelvoVik ID"", ""type"": [""null"", ""Identifier""], ""name"": ""userId""}, {""default"": null, ""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customData""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""appVersion""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""storeTransactionId""}, {""type"": [""null"", {""fields"": [{""type"": ""string"", ""name"": ""receipt""}], ""type"": ""record"", ""name"": ""AppleReceipt""}], ""name"": ""appleReceipt""}, {""type"": [""null"", {""fields"": [{""type"": ""string"", ""name"": ""receipt""}, {""type"": ""string"", ""name"": ""signature""}], ""type"": ""record"", ""name"": ""GoogleReceipt""}], ""name"": ""googleReceipt""}, {""type"": [""null"", {""fields"": [{""type"": ""string"", ""name"": ""user""}, {""type"": ""string"", ""name"": ""receipt""}], ""type"": ""record"", ""name"": ""AmazonReceipt""}], ""name"": ""amazonReceipt""}, {""type"": [""null"", {""fields"": [{""type"": ""string"", ""name"": ""signedRequest""}], ""type"": ""record"", ""name"": ""FacebookReceipt""}], ""name"": ""facebookReceipt""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""productId""}, {""default"": null, ""doc"": ""990 is a 99 cent item,  19990 is a $19.99 item assuming you are in USD, but use the currency that you specify in the isoCurrencyCode field below.  if its .9 euros its 900, if its 3400 COP, its 3400000. Be weiry of values like .989 euro and ensure to keep the last thousands place decimal, so the value would be 989.  This means its not always a 0 at the end.  Another way to view this is multiply by 1000."", ""type"": [""null"", ""int""], ""name"": ""extendedPriceThousandth""}, {""default"": null, ""type"": [""null"", {""symbols"": [""USD"", ""EUR"", ""GBP"", ""AUD"", ""NZD"", ""INR"", ""CAD"", ""CNY"", ""JPY"", ""MXN"", ""CHF"", ""ZAR"", ""AED"", ""AFN"", ""ALL"", ""AMD"", ""ANG"", ""AOA"", ""ARS"", ""AWG"", ""AZN"", ""BAM"", ""BBD"", ""BDT"", ""BGN"", ""BHD"", ""BIF"", ""BMD"", ""BND"", ""BOB"", ""BRL"", ""BSD"", ""BTN"", ""BWP"", ""BYR"", ""BZD"", ""CDF"", ""CLP"", ""COP"", ""CRC"", ""CUP"", ""CVE"", ""CZK"", ""DJF"", ""DKK"", ""DOP"", ""DZD"", ""ECS"", ""EGP"", ""ERN"", ""ETB"", ""FJD"", ""FKP"", ""GEL"", ""GGP"", ""GHS"", ""GIP"", ""GMD"", ""GNF"", ""GWP"", ""GYD"", ""HKD"", ""HNL"", ""HRK"", ""HTG"", ""HUF"", ""IDR"", ""ILS"", ""IQD"", ""IRR"", ""ISK"", ""JMD"", ""JOD"", ""KES"", ""KGS"", ""KHR"", ""KMF"", ""KPW"", ""KRW"", ""KWD"", ""KYD"", ""KZT"", ""LAK"", ""LBP"", ""LKR"", ""LRD"", ""LSL"", ""LTL"", ""LVL"", ""LYD"", ""MAD"", ""MDL"", ""MGF"", ""MKD"", ""MMK"", ""MNT"", ""MOP"", ""MRO"", ""MUR"", ""MVR"", ""MWK"", ""MYR"", ""MZN"", ""NAD"", ""NGN"", ""NIO"", ""NOK"", ""NPR"", ""OMR"", ""PAB"", ""PEN"", ""PGK"", ""PHP"", ""PKR"", ""PLN"", ""PYG"", ""QAR"", ""QTQ"", ""RON"", ""RSD"", ""RUB"", ""RWF"", ""SAR"", ""SBD"", ""SCR"", ""SDG"", ""SEK"", ""SGD"", ""SHP"", ""SLL"", ""SOS"", ""SRD"", ""SSP"", ""STD"", ""SVC"", ""SYP"", ""SZL"", ""THB"", ""TJS"", ""TMT"", ""TND"", ""TOP"", ""TRY"", ""TTD"", ""TWD"", ""TZS"", ""UAH"", ""UGX"", ""UYU"", ""UZS"", ""VEF"", ""VND"", ""VUV"", ""WST"", ""XAF"", ""XCD"", ""XOF"", ""XPF"", ""YER"", ""ZMW"", ""ZWD"", ""Unknown""], ""type"": ""enum"", ""name"": ""CurrencyType""}], ""name"": ""isoCurrencyCode""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""isoCountryCode""}, {""default"": null, ""type"": [""null"", {""items"": {""fields"": [{""type"": {""fields"": [{""type"": ""string"", ""name"": ""resourceId""}, {""type"": {""symbols"": [""HardCurrency"", ""SoftCurrency"", ""Consumable"", ""Durable""], ""type"": ""enum"", ""name"": ""ResourceClass""}, ""name"": ""resourceClass""}, {""type"": {""symbols"": [""Immediate"", ""Deferrable""], ""type"": ""enum"", ""name"": ""ResourceUsageType""}, ""name"": ""usage""}, {""default"": null, ""type"": [""null"", {""items"": ""string"", ""type"": ""array""}], ""name"": ""resourceMetadata""}], ""type"": ""record"", ""name"": ""Resource""}, ""name"": ""resource""}, {""type"": ""int"", ""name"": ""debits""}, {""type"": ""int"", ""name"": ""credits""}, {""type"": ""int"", ""name"": ""finalBalance""}], ""type"": ""record"", ""name"": ""BalanceChange""}, ""type"": ""array""}], ""name"": ""productDetails""}, {""type"": [""null"", {""fields"": [{""type"": ""UUID"", ""name"": ""balanceUUID""}, {""type"": {""items"": {""fields"": [{""type"": ""Resource"", ""name"": ""resource""}, {""type"": ""int"", ""name"": ""balance""}], ""type"": ""record"", ""name"": ""ResourceBalance""}, ""type"": ""array""}, ""name"": ""allBalances""}], ""type"": ""record"", ""name"": ""GameBalances""}], ""name"": ""balances""}, {""default"": null, ""type"": [""null"", ""boolean""], ""name"": ""isValid""}, {""default"": null, ""type"": [""null"", {""logicalType"": ""timestamp-millis"", ""type"": ""long""}], ""name"": ""validatedAt""}, {""default"": null, ""type"": [""null"", {""symbols"": [""Development"", ""QA"", ""Staging"", ""Production"", ""Unknown""], ""type"": ""enum"", ""name"": ""ExecutionEnvironment""}], ""name"": ""environment""}], ""namespace"": ""obvato.analytics.event"", ""doc"": ""Transaction Event"", ""type"": ""record"", ""subject"": ""AnalyticsEvent.Transaction-value""}";
		public string schema
		{
			get
			{
				return Schema;
			}
		}
		/// <summary>
		/// Assigns every argument directly. References such as customData, productDetails and
		/// balances are kept, not copied, and nothing is checked for null, including the required
		/// fields.
		/// </summary>
		public Transaction(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string storeTransactionId, AppleReceipt appleReceipt, GoogleReceipt googleReceipt, AmazonReceipt amazonReceipt, FacebookReceipt facebookReceipt, string productId, int? extendedPriceThousandth, CurrencyType? isoCurrencyCode, string isoCountryCode, List<BalanceChange> productDetails, GameBalances balances, bool? isValid, long? validatedAt, ExecutionEnvironment? environment)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.storeTransactionId = storeTransactionId;
			this.appleReceipt = appleReceipt;
			this.googleReceipt = googleReceipt;
			this.amazonReceipt = amazonReceipt;
			this.facebookReceipt = facebookReceipt;
			this.productId = productId;
			this.extendedPriceThousandth = extendedPriceThousandth;
			this.isoCurrencyCode = isoCurrencyCode;
			this.isoCountryCode = isoCountryCode;
			this.productDetails = productDetails;
			this.balances = balances;
			this.isValid = isValid;
			this.validatedAt = validatedAt;
			this.environment = environment;
		}
	}
	/// <summary>
	/// The 16-byte fixed named UUID that the Transaction schema refers to, generated the same way
	/// as TestUUID.
	/// </summary>
	public class UUID
	{
		/// <summary>
		/// Writes ba as raw fixed bytes with no length prefix.
		/// </summary>
		public byte[] Serialize()
		{
			using (MemoryStream mem = new MemoryStream())
			{
				AvroSerializer.WriteByteArrayAsFixed(mem, this);
				return mem.ToArray();
			}
		}
		public ulong schemaId = 359916619L;
		public object schemaName = "UUID";
		/// <summary>
		/// Fixed of size 16; it must agree with ba and reqLength below.
		/// </summary>
		public static string Schema = @"{""namespace"": ""obvato.analytics.event"", ""type"": ""fixed"", ""name"": ""UUID"", ""size"": 16}";
		public string schema
		{
			get
			{
				return Schema;
			}
		}
		/// <summary>
		/// Public array, so callers may set a specific value after construction.
		/// </summary>
		public byte[] ba = new byte[16];
		/// <summary>
		/// Loop bound for the random fill; it must not exceed ba's length.
		/// </summary>
		private int reqLength = 16;
		public UUID()
		{
			// Per-instance generator seeded from a fresh Guid's hash code. Next(256) keeps each
			// value within 0 to 255 before the cast.
			System.Random randy = new System.Random(System.Guid.NewGuid().GetHashCode());
			for (int i = 0; i < reqLength; i++)
			{
				// generate random integer
				int thisRandom = randy.Next(256);
				// save as byte
				ba[i] = (byte)thisRandom;
			}
		}
	}
	/// <summary>
	/// Two-string record describing the client analytics version and platform.
	/// </summary>
	public class VersionInfo : AvroSerializableEvent
	{
		/// <summary>
		/// Both fields are plain strings in Schema with no null branch.
		/// </summary>
		private string clientAnalyticsVersion;
		private string platform;

		/// <summary>
		/// Same pattern as the other events: an optional prefix, then the fields in schema order.
		/// </summary>
		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream mem = new MemoryStream())
			{

				// A two-byte prefix, written only when includeSchemaId is true.
				if (includeSchemaId)
				{
	                mem.WriteByte(0xb3);
	                mem.WriteByte(0x03);
				}

				// Schema fragment 'string' with no union, so no branch index is written before the
				// value.
				AvroSerializer.SerializeMe(mem, this.clientAnalyticsVersion, "{'type':'string'}");
				AvroSerializer.SerializeMe(mem, this.platform, "{'type':'string'}");

				return mem.ToArray();
			}
		}
		/// <summary>
		/// Public per-instance id and name, like the other classes.
		/// </summary>
		public ulong schemaId = 435L;
		public object schemaName = "VersionInfo";
		/// <summary>
		/// Record schema with a subject entry, listing the two string fields in the order Serialize
		/// writes them.
		/// </summary>
		public static string Schema = @"{""namespace"": ""obvato.analytics.event"", ""subject"": ""AnalyticsEventContainer.VersionInfo-value"", ""type"": ""record"", ""name"": ""VersionInfo"", ""fields"": [{""type"": ""string"", ""name"": ""clientAnalyticsVersion""}, {""type"": ""string"", ""name"": ""platform""}]}";
		public string schema
		{
			get
			{
				return Schema;
			}
		}
		/// <summary>
		/// Stores both strings as given; the constructor does not check them.
		/// </summary>
		public VersionInfo(string clientAnalyticsVersion, string platform)
		{
			this.clientAnalyticsVersion = clientAnalyticsVersion;
			this.platform = platform;
		}
	}
	/////////////////////////////////////////////////////////////////////////////	
	/// End AvroGenerated classes
	/////////////////////////////////////////////////////////////////////////////	
}
