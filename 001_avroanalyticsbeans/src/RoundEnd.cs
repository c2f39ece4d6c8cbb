/*
 * Serializes an end-of-round analytics event to Avro binary. The constructor takes all 24 field
 * values, and Serialize writes them in the order of the Schema record: the shared event header
 * (ids, timestamp, game, device and user identifiers, custom data, app version), round counters
 * and result, the moves StockPile, round and balance UUIDs, then optional score, event and seed
 * fields and the per-move details. The nullable C# types (int?, bool?) correspond to the ['null',
 * ...] unions in the schema. The first eight fields and their schema strings are the same as in
 * PvpUpdateScore.
 */
using System;
using System.Collections.Generic;
using System.IO;

using avroanalytics.beans;

namespace avroanalytics.beans {
	public class RoundEnd : AvroSerializableEvent {
		private avroanalytics.beans.UUID eventUUID;
		private long clientEpochMs;
		private avroanalytics.beans.UUID sessionUUID;
		private avroanalytics.beans.Game game;
		private avroanalytics.beans.Identifier deviceId;
		private avroanalytics.beans.Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		/// <summary>
		/// Round length in milliseconds in a 32-bit int, so it tops out at 2147483647 ms, about
		/// 24.8 days; the schema doc warns that client clocks can make it far off.
		/// </summary>
		private int roundDurationMs;
		/// <summary>
		/// Optional count whose schema default is null.
		/// </summary>
		private int? appBackgroundedCount;
		/// <summary>
		/// attemptAtLevel and roundInSession are required ints with no null branch.
		/// </summary>
		private int attemptAtLevel;
		private int roundInSession;
		/// <summary>
		/// Encoded by position among Win, Lose, Quit, Close; for example Quit is written as index
		/// 2, so the symbol order is part of the byte format.
		/// </summary>
		private avroanalytics.beans.ResultType resultType;
		/// <summary>
		/// StockPile record of four ints written in the order initial, used, gained, remaining.
		/// </summary>
		private avroanalytics.beans.StockPile moves;
		private avroanalytics.beans.UUID roundUUID;
		/// <summary>
		/// Per the schema doc, the balance at round start, referenced by UUID rather than embedded.
		/// </summary>
		private avroanalytics.beans.UUID preBalanceUUID;
		private int? score;
		private int? starsWon;
		private int? streakRank;
		private string eventId;
		private string subEventId;
		private string levelSeedData;
		/// <summary>
		/// Each MoveDetail has a moveNum and a map of strings that is not nullable; the list itself
		/// may be null.
		/// </summary>
		private List<avroanalytics.beans.MoveDetail> moveByMoveData;
		private bool? hasWonPreviously;
		public ulong schemaId = 546;
		public object schemaName = (object)"RoundEnd";
		/// <summary>
		/// Assigns every parameter directly with no validation; lists and dictionaries are kept by
		/// reference, so edits made before Serialize show up in the output.
		/// </summary>
		public RoundEnd ( avroanalytics.beans.UUID eventUUID , long clientEpochMs , avroanalytics.beans.UUID sessionUUID , avroanalytics.beans.Game game , avroanalytics.beans.Identifier deviceId , avroanalytics.beans.Identifier userId , Dictionary<string, string> customData , string appVersion , int roundDurationMs , int? appBackgroundedCount , int attemptAtLevel , int roundInSession , avroanalytics.beans.ResultType resultType , avroanalytics.beans.StockPile moves , avroanalytics.beans.UUID roundUUID , avroanalytics.beans.UUID preBalanceUUID , int? score , int? starsWon , int? streakRank , string eventId , string subEventId , string levelSeedData , List<avroanalytics.beans.MoveDetail> moveByMoveData , bool? hasWonPreviously ) {
			this.eventUUID = eventUUID ;
			this.clientEpochMs = clientEpochMs ;
			this.sessionUUID = sessionUUID ;
			this.game = game ;
			this.deviceId = deviceId ;
			this.userId = userId ;
			this.customData = customData ;
			this.appVersion = appVersion ;
			this.roundDurationMs = roundDurationMs ;
			this.appBackgroundedCount = appBackgroundedCount ;
			this.attemptAtLevel = attemptAtLevel ;
			this.roundInSession = roundInSession ;
			this.resultType = resultType ;
			this.moves = moves ;
			this.roundUUID = roundUUID ;
			this.preBalanceUUID = preBalanceUUID ;
			this.score = score ;
			this.starsWon = starsWon ;
			this.streakRank = streakRank ;
			this.eventId = eventId ;
			this.subEventId = subEventId ;
			this.levelSeedData = levelSeedData ;
			this.moveByMoveData = moveByMoveData ;
			this.hasWonPreviously = hasWonPreviously ;
		}
		public string schema {
			get { return Schema; }
		}
		/// <summary>
		/// Writes the optional two-byte prefix, then each of the 24 fields through its own
		/// AvroSerializer call; ToArray copies the bytes out before the stream is disposed.
		/// </summary>
		public byte[] Serialize(bool includeSchemaId=false) {
			using (var buf = new MemoryStream ()) {
				if (includeSchemaId) {
					buf.WriteByte ((byte)162);
					buf.WriteByte ((byte)4);
				}
				// The call order has to match the Schema field order exactly, since Avro binary
				// has no field names or tags.
				AvroSerializer.SerializeMe(buf, (System.Object)this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.roundDurationMs, "{'type':'int'}");
				// In Avro binary a union is written as a branch index followed by the value, so a
				// null value here takes a single byte.
				AvroSerializer.SerializeMe(buf, (System.Object)this.appBackgroundedCount, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.attemptAtLevel, "{'type':'int'}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.roundInSession, "{'type':'int'}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.resultType, "{'type':{'symbols': ['Win', 'Lose', 'Quit', 'Close'], 'type': 'enum', 'name': 'ResultType'}}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.moves, "{'type':{'fields': [{'type': 'int', 'name': 'initial'}, {'type': 'int', 'name': 'used'}, {'type': 'int', 'name': 'gained'}, {'type': 'int', 'name': 'remaining'}], 'type': 'record', 'name': 'StockPile'}}");
				// roundUUID and preBalanceUUID reuse the named UUID fixed type, 16 bytes each.
				AvroSerializer.SerializeMe(buf, (System.Object)this.roundUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.preBalanceUUID, "{'type':'UUID'}");
				// score, starsWon and streakRank are optional ints, each with default null in
				// Schema, so a reader can fill them in when data lacks them.
				AvroSerializer.SerializeMe(buf, (System.Object)this.score, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.starsWon, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.streakRank, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.eventId, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.subEventId, "{'type':['null', 'string']}");
				// Free-form string per the schema doc, written as given with no length or format
				// check.
				AvroSerializer.SerializeMe(buf, (System.Object)this.levelSeedData, "{'type':['null', 'string']}");
				// Array-of-record schema: a null list takes the null branch, otherwise each
				// MoveDetail is written as its moveNum followed by its map.
				AvroSerializer.SerializeMe(buf, (System.Object)this.moveByMoveData, "{'type':['null', {'items': {'fields': [{'type': 'int', 'name': 'moveNum'}, {'type': {'values': 'string', 'type': 'map'}, 'name': 'customMoveData'}], 'type': 'record', 'name': 'MoveDetail'}, 'type': 'array'}]}");
				// Last field, so its bytes end the output.
				AvroSerializer.SerializeMe(buf, (System.Object)this.hasWonPreviously, "{'type':['null', 'boolean']}");
				return buf.ToArray();
			}
		}
		/// <summary>
		/// Full record schema; its JSON keys come in a different order from the other classes (name
		/// first, namespace last), which a JSON parser ignores, but the order of the fields array
		/// decides the binary layout.
		/// </summary>
		public static string Schema = "{\"name\": \"RoundEnd\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"doc\": \"this can be WAY off since clients change their clock and go offline, background app, etc\", \"type\": \"int\", \"name\": \"roundDurationMs\"}, {\"default\": null, \"doc\": \"number of times the app was put into background during this round.\", \"type\": [\"null\", \"int\"], \"name\": \"appBackgroundedCount\"}, {\"doc\": \"cardinal number of this round played of this level in this session\", \"type\": \"int\", \"name\": \"attemptAtLevel\"}, {\"doc\": \"the total rounds played in this session\", \"type\": \"int\", \"name\": \"roundInSession\"}, {\"type\": {\"symbols\": [\"Win\", \"Lose\", \"Quit\", \"Close\"], \"type\": \"enum\", \"name\": \"ResultType\"}, \"name\": \"resultType\"}, {\"type\": {\"fields\": [{\"type\": \"int\", \"name\": \"initial\"}, {\"type\": \"int\", \"name\": \"used\"}, {\"type\": \"int\", \"name\": \"gained\"}, {\"type\": \"int\", \"name\": \"remaining\"}], \"type\": \"record\", \"name\": \"StockPile\"}, \"name\": \"moves\"}, {\"type\": \"UUID\", \"name\": \"roundUUID\"}, {\"doc\": \"balance at round start\", \"type\": \"UUID\", \"name\": \"preBalanceUUID\"}, {\"default\": null, \"doc\": \"optional\", \"type\": [\"null\", \"int\"], \"name\": \"score\"}, {\"default\": null, \"doc\": \"optional\", \"type\": [\"null\", \"int\"], \"name\": \"starsWon\"}, {\"default\": null, \"doc\": \"optional win streak value, integer representation.  If items or bonuses are given then in the custome data link the UUID of that GameItem Event\", \"type\": [\"null\", \"int\"], \"name\": \"streakRank\"}, {\"default\": null, \"doc\": \"optional value if the player is within an event\", \"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"default\": null, \"doc\": \"optional\", \"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"default\": null, \"doc\": \"a seed or a json representation of how to replicate the level exactly server side       This is not the levelId or roomID, that belongs under customData as 'levelId' ... (since not all games have levelIds)\", \"type\": [\"null\", \"string\"], \"name\": \"levelSeedData\"}, {\"default\": null, \"doc\": \"an object for every move (record move specific events, progress and what the player did, DTE, etc)\", \"type\": [\"null\", {\"items\": {\"fields\": [{\"type\": \"int\", \"name\": \"moveNum\"}, {\"type\": {\"values\": \"string\", \"type\": \"map\"}, \"name\": \"customMoveData\"}], \"type\": \"record\", \"name\": \"MoveDetail\"}, \"type\": \"array\"}], \"name\": \"moveByMoveData\"}, {\"default\": null, \"type\": [\"null\", \"boolean\"], \"name\": \"hasWonPreviously\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"Send at the end of every round\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.RoundEnd-value\"}";
	}
}
