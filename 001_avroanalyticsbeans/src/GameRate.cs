/*
 * Holds one in-game rating event and turns it into Avro binary bytes. The constructor stores its
 * eleven arguments in private fields. Serialize writes those fields to a memory stream one at a
 * time, passing each value with its own schema fragment, and returns the buffered bytes. Schema is
 * the full record definition the fragments are taken from. A caller can ask for a fixed byte
 * prefix ahead of the field data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	/// <summary>
	/// used to report in game ratings 1-5 stars    triggerReason: why did we trigger the rating dialog here?

	/// </summary>
	public class GameRate : AvroSerializableEvent
	{
		/// <summary>
		/// Avro binary data carries no field names or tags, so a reader learns field order only
		/// from this fields list. Adding, removing or reordering a field here needs the same change
		/// to the calls in Serialize.
		/// </summary>
		public static string Schema = "{\"name\": \"GameRate\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Brightfield ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"int\", \"name\": \"rating\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"triggerReason\"}, {\"default\": null, \"type\": [\"null\", \"boolean\"], \"name\": \"sentToAppStore\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"used to report in game ratings 1-5 stars    triggerReason: why did we trigger the rating dialog here?\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.GameRate-value\"}";
		/* Avro Type Signature: Record*/
		public ulong schemaId = 535;
		public object schemaName = "GameRate";
		
		private UUID eventUUID;
		/// <summary>
		/// Counts milliseconds since the Unix epoch, as the timestamp-millis logical type in Schema
		/// defines; 1500 means 1.5 seconds after the epoch.
		/// </summary>
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		/// <summary>
		/// The schema makes this a union with null, so null is a valid value. The same holds for
		/// userId, customData, appVersion, triggerReason and sentToAppStore.
		/// </summary>
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		/// <summary>
		/// This field is not a union, so it has no null branch. The constructor takes any int and
		/// it is written unchanged, with nothing here checking it against a star range.
		/// </summary>
		private int rating;
		private string triggerReason;
		/// <summary>
		/// The nullable bool lets null stand for the null branch of the ['null', 'boolean'] union.
		/// </summary>
		private bool? sentToAppStore;
		//all args constructor
		public GameRate(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, int rating, string triggerReason, bool? sentToAppStore)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			// Only the caller's dictionary reference is kept, so entries changed after
			// construction show up in a later Serialize call.
			this.customData = customData;
			this.appVersion = appVersion;
			this.rating = rating;
			this.triggerReason = triggerReason;
			this.sentToAppStore = sentToAppStore;
		}
		
		/// <summary>
		/// Lets code that holds an instance read the static Schema text.
		/// </summary>
		public string schema {
		    get {
		        return Schema;
		    }
		}
		
		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream rval = new MemoryStream())
			{
				// The prefix is written only when asked for. With the default false, the result
				// holds only the record's field bytes.
				if (includeSchemaId)
				{
					rval.WriteByte(151);
					rval.WriteByte(4);
				}
				
				// Each call appends to the same stream in Schema's field order. If two calls were
				// swapped, a reader using Schema would misread every field after them.
				AvroSerializer.SerializeMe(rval, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(rval, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe(rval, sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(rval, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(rval, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// This fragment refers to Identifier by name, as the full Schema does once
				// deviceId has defined that record.
				AvroSerializer.SerializeMe(rval, userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(rval, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(rval, appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(rval, rating, "{'type':'int'}");
				AvroSerializer.SerializeMe(rval, triggerReason, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(rval, sentToAppStore, "{'type':['null', 'boolean']}");
				// ToArray copies the buffered bytes out before the using block disposes the
				// stream.
				return rval.ToArray();
			}
		}
	}
}
