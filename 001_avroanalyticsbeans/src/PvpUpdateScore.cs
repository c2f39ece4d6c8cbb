/*
 * Builds the Avro binary body of an analytics event that carries a player id, event and group ids,
 * a before and after value and a score. The constructor captures all fifteen field values, and
 * Serialize writes them one after another into a memory buffer, each with its own Avro field
 * schema, then returns the bytes. The static Schema string is the full record definition those
 * per-field schemas are taken from, and the schema property exposes it through
 * AvroSerializableEvent. Avro binary carries no field names, so a reader can only decode these
 * bytes with a schema whose fields are in this same order.
 */
using System;
using System.Collections.Generic;
using System.IO;

using avroanalytics.beans;

namespace avroanalytics.beans {
	public class PvpUpdateScore : AvroSerializableEvent {
		/// <summary>
		/// Written as an Avro fixed of 16 bytes, so the UUID value has to serialize to exactly that
		/// length.
		/// </summary>
		private avroanalytics.beans.UUID eventUUID;
		/// <summary>
		/// Avro timestamp-millis long, that is, milliseconds since the Unix epoch.
		/// </summary>
		private long clientEpochMs;
		private avroanalytics.beans.UUID sessionUUID;
		private avroanalytics.beans.Game game;
		private avroanalytics.beans.Identifier deviceId;
		private avroanalytics.beans.Identifier userId;
		/// <summary>
		/// The schema declares this as a union with null, so the dictionary may be null; otherwise
		/// it is written as an Avro map of string values.
		/// </summary>
		private Dictionary<string, string> customData;
		private string appVersion;
		private string pvpUserId;
		private string eventId;
		private string groupId;
		private string bandId;
		private int previousVal;
		private int newVal;
		private int score;
		/// <summary>
		/// Numeric schema id held apart from the Schema text; Serialize writes literal prefix bytes
		/// and never reads this field.
		/// </summary>
		public ulong schemaId = 545;
		public object schemaName = (object)"PvpUpdateScore";
		/// <summary>
		/// Stores every argument as given, with no validation; the dictionary and other objects are
		/// kept by reference, so changes made to them before Serialize show up in the output.
		/// </summary>
		public PvpUpdateScore ( avroanalytics.beans.UUID eventUUID , long clientEpochMs , avroanalytics.beans.UUID sessionUUID , avroanalytics.beans.Game game , avroanalytics.beans.Identifier deviceId , avroanalytics.beans.Identifier userId , Dictionary<string, string> customData , string appVersion , string pvpUserId , string eventId , string groupId , string bandId , int previousVal , int newVal , int score ) {
			this.eventUUID = eventUUID ;
			this.clientEpochMs = clientEpochMs ;
			this.sessionUUID = sessionUUID ;
			this.game = game ;
			this.deviceId = deviceId ;
			this.userId = userId ;
			this.customData = customData ;
			this.appVersion = appVersion ;
			this.pvpUserId = pvpUserId ;
			this.eventId = eventId ;
			this.groupId = groupId ;
			this.bandId = bandId ;
			this.previousVal = previousVal ;
			this.newVal = newVal ;
			this.score = score ;
		}
		public string schema {
			get { return Schema; }
		}
		/// <summary>
		/// Returns a new byte array on each call; with includeSchemaId true a fixed two-byte prefix
		/// comes before the field data, otherwise the output is the bare Avro body.
		/// </summary>
		public byte[] Serialize(bool includeSchemaId=false) {
			using (var buf = new MemoryStream ()) {
				if (includeSchemaId) {
					buf.WriteByte ((byte)161);
					buf.WriteByte ((byte)4);
				}
				// Fields are written in exactly the Schema order; moving or dropping a call shifts
				// every later field for the reader.
				AvroSerializer.SerializeMe(buf, (System.Object)this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// 'UUID' here names the fixed type declared in the eventUUID field schema rather
				// than redefining it.
				AvroSerializer.SerializeMe(buf, (System.Object)this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				// deviceId and userId are unions with no default in Schema, so a reader expects
				// them in the data even though either value may be null.
				AvroSerializer.SerializeMe(buf, (System.Object)this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.pvpUserId, "{'type':'string'}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.eventId, "{'type':'string'}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.groupId, "{'type':'string'}");
				// bandId, like customData and appVersion, has default null in Schema, which lets a
				// reader using this schema fill it in when the data it reads lacks the field.
				AvroSerializer.SerializeMe(buf, (System.Object)this.bandId, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.previousVal, "{'type':'int'}");
				AvroSerializer.SerializeMe(buf, (System.Object)this.newVal, "{'type':'int'}");
				// Avro int is 32-bit, matching the C# int fields previousVal, newVal and score.
				AvroSerializer.SerializeMe(buf, (System.Object)this.score, "{'type':'int'}");
				return buf.ToArray();
			}
		}
		/// <summary>
		/// Full record schema in JSON; each per-field schema string in Serialize repeats the
		/// matching field type here, so changing a field means editing both places.
		/// </summary>
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"subject\": \"AnalyticsEvent.PvpUpdateScore-value\", \"type\": \"record\", \"name\": \"PvpUpdateScore\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"pvpUserId\"}, {\"type\": \"string\", \"name\": \"eventId\"}, {\"type\": \"string\", \"name\": \"groupId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"bandId\"}, {\"type\": \"int\", \"name\": \"previousVal\"}, {\"type\": \"int\", \"name\": \"newVal\"}, {\"type\": \"int\", \"name\": \"score\"}]}";
	}
}
