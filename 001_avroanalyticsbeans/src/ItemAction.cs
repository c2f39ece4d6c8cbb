/*
 * Captures one action on an item, with its session, game, identity, player-state and balance
 * context, and writes it as Avro binary. The constructor only stores its fifteen arguments.
 * Serialize may write a schema-id prefix, then writes every field in turn through
 * AvroSerializer.SerializeMe, each with a schema fragment matching its entry in Schema. Avro
 * binary carries no field names or tags, so a reader can decode the bytes only if the call order
 * in Serialize follows the field order in Schema.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using avroanalytics.beans;
namespace avroanalytics.beans{
public class ItemAction:AvroSerializableEvent{
//Properties
private UUID eventUUID;
/// <summary>
/// Milliseconds since the Unix epoch, written as an Avro long with the timestamp-millis logical
/// type.
/// </summary>
private long clientEpochMs;
private UUID sessionUUID;
private Game game;
/// <summary>
/// An Identifier pairs an IdType enum with a string value. This field may be null, which takes the
/// null branch of its union.
/// </summary>
private Identifier deviceId;
private Identifier userId;
/// <summary>
/// A free-form string-to-string map. It may be null, and Schema gives it a null default.
/// </summary>
private Dictionary<string, string> customData;
private string appVersion;
/// <summary>
/// Has no null branch. Avro writes an enum as the position of its symbol in the eleven-symbol list,
/// so reordering those symbols changes the bytes.
/// </summary>
private Action action;
/// <summary>
/// Per-resource debits, credits and final balance produced by this action. May be null.
/// </summary>
private List<BalanceChange> itemDeltas;
/// <summary>
/// The fragment for this nested record repeats the field list of PlayerState.Schema, so the two
/// must change together.
/// </summary>
private PlayerState playerState;
/// <summary>
/// A snapshot of every resource balance under a balanceUUID. May be null.
/// </summary>
private GameBalances balances;
/// <summary>
/// Schema's doc ties this field and the next two each to one action kind: purchase, social gift and
/// bonus. Nothing in this class checks them against action.
/// </summary>
private UUID transactionUUID;
private Identifier senderId;
private string reasonForBonus;
/// <summary>
/// Returns the shared static Schema text, so every instance reports the same schema.
/// </summary>
public string schema{
	get{ return Schema; }
}
//Methods
	public ItemAction(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, Action action, List<BalanceChange> itemDeltas, PlayerState playerState, GameBalances balances, UUID transactionUUID, Identifier senderId, string reasonForBonus){
		// Arguments are stored as given, with no validation or copying. The list and dictionary
		// are kept by reference, so any changes the caller makes after construction still show up
		// in Serialize's output.
		this.eventUUID = eventUUID;
		this.clientEpochMs = clientEpochMs;
		this.sessionUUID = sessionUUID;
		this.game = game;
		this.deviceId = deviceId;
		this.userId = userId;
		this.customData = customData;
		this.appVersion = appVersion;
		this.action = action;
		this.itemDeltas = itemDeltas;
		this.playerState = playerState;
		this.balances = balances;
		this.transactionUUID = transactionUUID;
		this.senderId = senderId;
		this.reasonForBonus = reasonForBonus;
	}
	/// <summary>
	/// Builds the bytes in a MemoryStream that is disposed on return. ToArray copies the buffer out
	/// first, so the returned array stays valid.
	/// </summary>
	public byte[] Serialize(bool includeSchemaId = false){
		using (MemoryStream avroSerializedBytes = new MemoryStream()) {
			// These bytes are schemaId 539 as a base-128 varint. 0x9b keeps 0x1b = 27 with the
			// continuation bit, and 0x04 adds 4 × 128 = 512, so 27 + 512 = 539.
			if (includeSchemaId) {
				avroSerializedBytes.WriteByte (0x9b);
				avroSerializedBytes.WriteByte (0x04);
			}
			// A fixed of size 16 is written as exactly 16 raw bytes with no length prefix.
			AvroSerializer.SerializeMe (avroSerializedBytes, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
			// Avro writes a long as a zig-zag varint, so small times take fewer bytes than the
			// full eight.
			AvroSerializer.SerializeMe (avroSerializedBytes, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
			AvroSerializer.SerializeMe (avroSerializedBytes, sessionUUID, "{'type':'UUID'}");
			// A non-null record written as gameName followed by the position of the market symbol.
			AvroSerializer.SerializeMe (avroSerializedBytes, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
			// A union is written as its branch index first. A null deviceId becomes the single
			// byte 0x00. A value becomes 0x02 (index 1, zig-zag) followed by the Identifier
			// record.
			AvroSerializer.SerializeMe (avroSerializedBytes, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
			AvroSerializer.SerializeMe (avroSerializedBytes, userId, "{'type':['null', 'Identifier']}");
			// A non-null map is written after branch byte 0x02 as blocks of a count plus key/value
			// pairs, ending with a zero count. An empty map is 0x02 0x00.
			AvroSerializer.SerializeMe (avroSerializedBytes, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
			AvroSerializer.SerializeMe (avroSerializedBytes, appVersion, "{'type':['null', 'string']}");
			AvroSerializer.SerializeMe (avroSerializedBytes, action, "{'type':{'symbols': ['BuyWithIAP', 'BuyWithGameCurrency', 'Bonus', 'AdsBonus', 'SocialGift', 'Trade', 'Use', 'Update', 'Sell', 'Activate', 'Deactivate'], 'type': 'enum', 'name': 'Action'}}");
			// Each BalanceChange holds a Resource record (id, class, usage, optional metadata)
			// followed by the int fields debits, credits and finalBalance.
			AvroSerializer.SerializeMe (avroSerializedBytes, itemDeltas, "{'type':['null', {'items': {'fields': [{'type': {'fields': [{'type': 'string', 'name': 'resourceId'}, {'type': {'symbols': ['HardCurrency', 'SoftCurrency', 'Consumable', 'Durable'], 'type': 'enum', 'name': 'ResourceClass'}, 'name': 'resourceClass'}, {'type': {'symbols': ['Immediate', 'Deferrable'], 'type': 'enum', 'name': 'ResourceUsageType'}, 'name': 'usage'}, {'default': null, 'type': ['null', {'items': 'string', 'type': 'array'}], 'name': 'resourceMetadata'}], 'type': 'record', 'name': 'Resource'}, 'name': 'resource'}, {'type': 'int', 'name': 'debits'}, {'type': 'int', 'name': 'credits'}, {'type': 'int', 'name': 'finalBalance'}], 'type': 'record', 'name': 'BalanceChange'}, 'type': 'array'}]}");
			// Every field in this fragment is itself a null union, so a PlayerState with all
			// values missing still writes one branch byte per field.
			AvroSerializer.SerializeMe (avroSerializedBytes, playerState, "{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
			// Each ResourceBalance pairs a Resource with an int balance inside the allBalances
			// array.
			AvroSerializer.SerializeMe (avroSerializedBytes, balances, "{'type':['null', {'fields': [{'type': 'UUID', 'name': 'balanceUUID'}, {'type': {'items': {'fields': [{'type': 'Resource', 'name': 'resource'}, {'type': 'int', 'name': 'balance'}], 'type': 'record', 'name': 'ResourceBalance'}, 'type': 'array'}, 'name': 'allBalances'}], 'type': 'record', 'name': 'GameBalances'}]}");
			// These last three fields are optional unions, each written as a branch byte, plus the
			// value when one is present.
			AvroSerializer.SerializeMe (avroSerializedBytes, transactionUUID, "{'type':['null', 'UUID']}");
			AvroSerializer.SerializeMe (avroSerializedBytes, senderId, "{'type':['null', 'Identifier']}");
			AvroSerializer.SerializeMe (avroSerializedBytes, reasonForBonus, "{'type':['null', 'string']}");
			// The result is the optional prefix followed by all fifteen fields back to back, with
			// no separators.
			return avroSerializedBytes.ToArray ();
 		}
	}
//Object Data
	public static string Schema = "{\"name\": \"ItemAction\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": {\"symbols\": [\"BuyWithIAP\", \"BuyWithGameCurrency\", \"Bonus\", \"AdsBonus\", \"SocialGift\", \"Trade\", \"Use\", \"Update\", \"Sell\", \"Activate\", \"Deactivate\"], \"type\": \"enum\", \"name\": \"Action\"}, \"name\": \"action\"}, {\"default\": null, \"doc\": \"items that changed due to this item action\", \"type\": [\"null\", {\"items\": {\"fields\": [{\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"resourceId\"}, {\"type\": {\"symbols\": [\"HardCurrency\", \"SoftCurrency\", \"Consumable\", \"Durable\"], \"type\": \"enum\", \"name\": \"ResourceClass\"}, \"name\": \"resourceClass\"}, {\"type\": {\"symbols\": [\"Immediate\", \"Deferrable\"], \"type\": \"enum\", \"name\": \"ResourceUsageType\"}, \"name\": \"usage\"}, {\"default\": null, \"type\": [\"null\", {\"items\": \"string\", \"type\": \"array\"}], \"name\": \"resourceMetadata\"}], \"type\": \"record\", \"name\": \"Resource\"}, \"name\": \"resource\"}, {\"type\": \"int\", \"name\": \"debits\"}, {\"type\": \"int\", \"name\": \"credits\"}, {\"type\": \"int\", \"name\": \"finalBalance\"}], \"type\": \"record\", \"name\": \"BalanceChange\"}, \"type\": \"array\"}], \"name\": \"itemDeltas\"}, {\"default\": null, \"type\": [\"null\", {\"fields\": [{\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"maxProgress\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"levelId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"levelVersion\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"default\": null, \"type\": [\"null\", \"UUID\"], \"name\": \"currentRoundUUID\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}], \"type\": \"record\", \"name\": \"PlayerState\"}], \"name\": \"playerState\"}, {\"doc\": \"balances of all items\", \"type\": [\"null\", {\"fields\": [{\"type\": \"UUID\", \"name\": \"balanceUUID\"}, {\"type\": {\"items\": {\"fields\": [{\"type\": \"Resource\", \"name\": \"resource\"}, {\"type\": \"int\", \"name\": \"balance\"}], \"type\": \"record\", \"name\": \"ResourceBalance\"}, \"type\": \"array\"}, \"name\": \"allBalances\"}], \"type\": \"record\", \"name\": \"GameBalances\"}], \"name\": \"balances\"}, {\"default\": null, \"doc\": \"Only for IAP action:      The UUID of the Transaction event associated with the IAP action\", \"type\": [\"null\", \"UUID\"], \"name\": \"transactionUUID\"}, {\"default\": null, \"doc\": \"Only for SocialGift action:      The sender for 'SocialGift' action type\", \"type\": [\"null\", \"Identifier\"], \"name\": \"senderId\"}, {\"default\": null, \"doc\": \"Only for Bonus action:      The reason for 'Bonus' action type\", \"type\": [\"null\", \"string\"], \"name\": \"reasonForBonus\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"Sent when an action is taken on an item.  This includes all methods of aquisition and usage of an item.    This event also describes the change in the balance of an item.\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.ItemAction-value\"}";
/// <summary>
/// Must equal the varint prefix written in Serialize (0x9b 0x04).
/// </summary>
public ulong schemaId = 539;
public object schemaName = "ItemAction";
}
}
