/*
 * Holds one event that reports a list of group assignments, along with the shared event fields
 * such as ids, timestamp, game and custom data. It encodes the event as Avro binary. The
 * constructor keeps every argument in a private field. Serialize writes each one in Schema's field
 * order to a single memory stream, passing each value with its schema fragment, and returns the
 * bytes. An optional flag puts a fixed byte prefix first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	/// <summary>
	/// This is used for assigning pvp groups, and would also be the event for the
	/// classification micro-service that would be utilized for clustering users

	/// </summary>
	public class GroupsAssigned : AvroSerializableEvent
	{
		/// <summary>
		/// Avro binary data has no field names, so this fields list alone sets the write order in
		/// Serialize. Its inline Group definition has to stay in line with Group's own Schema.
		/// </summary>
		public static string Schema = "{\"name\": \"GroupsAssigned\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Brightfield ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": {\"items\": {\"fields\": [{\"doc\": \"group identifier\", \"type\": \"string\", \"name\": \"groupId\"}, {\"default\": null, \"doc\": \"Identifier of the larger group of which this is a sub-group\", \"type\": [\"null\", \"string\"], \"name\": \"parentGroupId\"}, {\"default\": null, \"doc\": \"the origin of the group assignment (e.g. random, config, clientSide switch, micro-service, etc)\", \"type\": [\"null\", \"string\"], \"name\": \"origin\"}], \"type\": \"record\", \"name\": \"Group\"}, \"type\": \"array\"}, \"name\": \"groups\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"This is used for assigning pvp groups, and would also be the event for the classification micro-service that would be utilized for clustering users\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.GroupsAssigned-value\"}";
		/* Avro Type Signature: Record*/
		public ulong schemaId = 537;
		public object schemaName = "GroupsAssigned";
		
		private UUID eventUUID;
		/// <summary>
		/// Counts milliseconds since the Unix epoch, per timestamp-millis.
		/// </summary>
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		/// <summary>
		/// The schema makes this a union with null, as it does for userId, customData and
		/// appVersion, so null is a valid value for each of them.
		/// </summary>
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		/// <summary>
		/// In the schema, groups is an array, not a union, so it has no null branch. An empty list
		/// is a valid array with zero items.
		/// </summary>
		private List<Group> groups;
		//all args constructor
		public GroupsAssigned(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, List<Group> groups)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			// The list reference is stored as is, so groups added after construction are included
			// when Serialize runs.
			this.groups = groups;
		}
		
		/// <summary>
		/// Returns the static Schema through the instance.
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
				// These bytes are written only when requested, ahead of eventUUID.
				if (includeSchemaId)
				{
					rval.WriteByte(153);
					rval.WriteByte(4);
				}
				
				// Calls append in Schema's field order. Reordering them would make a reader using
				// Schema decode every later field wrongly.
				AvroSerializer.SerializeMe(rval, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(rval, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// UUID is named here rather than defined, as the full Schema does after
				// eventUUID's fixed definition.
				AvroSerializer.SerializeMe(rval, sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(rval, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(rval, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// Identifier is referenced by name, after the deviceId fragment has spelled it
				// out.
				AvroSerializer.SerializeMe(rval, userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(rval, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(rval, appVersion, "{'type':['null', 'string']}");
				// This fragment writes out the whole Group record as the array item type instead
				// of using Group.Schema. Editing Group's fields means updating this text too.
				AvroSerializer.SerializeMe(rval, groups, "{'type':{'items': {'fields': [{'doc': 'group identifier', 'type': 'string', 'name': 'groupId'}, {'default': null, 'doc': 'Identifier of the larger group of which this is a sub-group', 'type': ['null', 'string'], 'name': 'parentGroupId'}, {'default': null, 'doc': 'the origin of the group assignment (e.g. random, config, clientSide switch, micro-service, etc)', 'type': ['null', 'string'], 'name': 'origin'}], 'type': 'record', 'name': 'Group'}, 'type': 'array'}}");
				// ToArray copies the bytes out before the using block disposes the stream.
				return rval.ToArray();
			}
		}
	}
}
