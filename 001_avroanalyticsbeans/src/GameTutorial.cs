/*
 * Holds one tutorial-step event and encodes it as Avro binary. The constructor keeps its twelve
 * arguments as private fields. Serialize appends each field to one memory stream, in the order of
 * Schema's fields list, passing the value with a per-field schema fragment, then returns the
 * bytes. An optional flag puts a fixed byte prefix ahead of the fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	/// <summary>
	/// tutorials and FTUE events

	/// </summary>
	public class GameTutorial : AvroSerializableEvent
	{
		/// <summary>
		/// The fields list here is the only record of field order in the encoded data, because Avro
		/// binary output has no field names. A change to it must be mirrored in the calls in
		/// Serialize.
		/// </summary>
		public static string Schema = "{\"name\": \"GameTutorial\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Brightfield ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"default\": null, \"type\": [\"null\", \"boolean\"], \"name\": \"wasSkipped\"}, {\"doc\": \"This should indicate what the step was\", \"type\": \"string\", \"name\": \"stepId\"}, {\"default\": null, \"doc\": \"This indicates the ordinal step through the FTUI which may change from version to version\", \"type\": [\"null\", \"int\"], \"name\": \"stepNum\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"ftueVersion\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"tutorials and FTUE events\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.GameTutorial-value\"}";
		/* Avro Type Signature: Record*/
		public ulong schemaId = 536;
		public object schemaName = "GameTutorial";
		
		private UUID eventUUID;
		/// <summary>
		/// Counts milliseconds since the Unix epoch, per the timestamp-millis logical type.
		/// </summary>
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		/// <summary>
		/// The schema makes this a union with null. As with deviceId, userId, appVersion,
		/// wasSkipped, stepNum and ftueVersion, null is a valid value here.
		/// </summary>
		private Dictionary<string, string> customData;
		private string appVersion;
		/// <summary>
		/// A nullable bool, so that null can select the null branch of its ['null', 'boolean']
		/// union.
		/// </summary>
		private bool? wasSkipped;
		/// <summary>
		/// This is a plain string in the schema, not a union. Unlike the other string fields, it
		/// has no null branch.
		/// </summary>
		private string stepId;
		/// <summary>
		/// A nullable int, so an unknown step number can go out as null. Any int, including zero or
		/// negative, is stored as given.
		/// </summary>
		private int? stepNum;
		private string ftueVersion;
		//all args constructor
		public GameTutorial(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, bool? wasSkipped, string stepId, int? stepNum, string ftueVersion)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			// Only the dictionary reference is kept, so edits made by the caller after
			// construction reach the next Serialize.
			this.customData = customData;
			this.appVersion = appVersion;
			this.wasSkipped = wasSkipped;
			this.stepId = stepId;
			this.stepNum = stepNum;
			this.ftueVersion = ftueVersion;
		}
		
		/// <summary>
		/// Exposes the static Schema through the instance.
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
				// These bytes go first only when the caller asks for them; by default the output
				// starts with eventUUID.
				if (includeSchemaId)
				{
					rval.WriteByte(152);
					rval.WriteByte(4);
				}
				
				// The calls run in Schema's field order and all write to one stream. Moving one
				// would shift how a reader decodes everything after it.
				AvroSerializer.SerializeMe(rval, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(rval, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// This fragment names UUID instead of defining it, as the full Schema does after
				// eventUUID has declared that 16-byte fixed type.
				AvroSerializer.SerializeMe(rval, sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(rval, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(rval, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// Identifier is referenced by name, relying on the definition given in the
				// deviceId fragment above.
				AvroSerializer.SerializeMe(rval, userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(rval, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(rval, appVersion, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(rval, wasSkipped, "{'type':['null', 'boolean']}");
				// The only field between appVersion and the end whose fragment has no null branch.
				AvroSerializer.SerializeMe(rval, stepId, "{'type':'string'}");
				AvroSerializer.SerializeMe(rval, stepNum, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(rval, ftueVersion, "{'type':['null', 'string']}");
				// The bytes are copied out with ToArray before the stream is disposed.
				return rval.ToArray();
			}
		}
	}
}
