/*
 * Holds one mail event and encodes it as Avro binary. The event carries the shared event fields
 * plus where it came from, whether it was a send or a receive, the receiver id and optional
 * message text. The constructor keeps all thirteen arguments in private fields. Serialize writes
 * them to one memory stream in Schema's field order, passing each value with its schema fragment,
 * then returns the bytes. A caller can request a fixed byte prefix ahead of the fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	/// <summary>
	/// Inbox event is sent by the server when it sends and recieves mail,
	/// then the client also send an event when it sends/recieves mail
	/// source -the origin of the event
	/// sendOrReceive - If this is a send or a receive
	/// receiverId - This should indicate the ID of the intended reciever
	/// messageSubject - Simple alias or handle used for debugging
	/// messageDetails - This should indicate what the message contained or reason for send

	/// </summary>
	public class Inbox : AvroSerializableEvent
	{
		/// <summary>
		/// Field order in this list is the only layout a reader has, since Avro binary data carries
		/// no names. Adding or moving a field needs the matching change in Serialize.
		/// </summary>
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"subject\": \"AnalyticsEvent.Inbox-value\", \"type\": \"record\", \"name\": \"Inbox\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or Brightfield ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": {\"symbols\": [\"Server\", \"Client\"], \"doc\": \"Inbox event is sent by the server when it sends and recieves mail, then the client also send an event when it sends/recieves mail\", \"type\": \"enum\", \"name\": \"Source\"}, \"name\": \"source\"}, {\"type\": {\"symbols\": [\"Send\", \"Receive\"], \"type\": \"enum\", \"name\": \"SendReceive\"}, \"name\": \"sendOrReceive\"}, {\"doc\": \"This should indicate the ID of the intended reciever\", \"type\": [\"null\", \"Identifier\"], \"name\": \"receiverId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"messageSubject\"}, {\"default\": null, \"doc\": \"This should indicate what the message contained or reason for send\", \"type\": [\"null\", \"string\"], \"name\": \"messageDetails\"}]}";
		/* Avro Type Signature: Record*/
		public ulong schemaId = 538;
		public object schemaName = "Inbox";
		
		private UUID eventUUID;
		/// <summary>
		/// Counts milliseconds since the Unix epoch, per the timestamp-millis logical type.
		/// </summary>
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		/// <summary>
		/// The schema makes this a union with null, so null is valid. The same holds for userId,
		/// customData, appVersion, receiverId, messageSubject and messageDetails.
		/// </summary>
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string, string> customData;
		private string appVersion;
		/// <summary>
		/// Source and sendOrReceive are enums, not unions, so they have no null branch. Avro writes
		/// each one as its symbol's index in the schema, so symbol order matters.
		/// </summary>
		private Source source;
		private SendReceive sendOrReceive;
		/// <summary>
		/// This field is a union with null in the schema but has no default, unlike messageSubject
		/// and messageDetails. Only readers of older data would treat the two differently.
		/// </summary>
		private Identifier receiverId;
		private string messageSubject;
		private string messageDetails;
		//all args constructor
		public Inbox(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, Source source, SendReceive sendOrReceive, Identifier receiverId, string messageSubject, string messageDetails)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			// Only the dictionary reference is kept, so later edits by the caller show up when
			// Serialize runs.
			this.customData = customData;
			this.appVersion = appVersion;
			this.source = source;
			this.sendOrReceive = sendOrReceive;
			this.receiverId = receiverId;
			this.messageSubject = messageSubject;
			this.messageDetails = messageDetails;
		}
		
		/// <summary>
		/// Exposes the static Schema through an instance.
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
				// These bytes are written only when includeSchemaId is true; otherwise the output
				// begins with eventUUID.
				if (includeSchemaId)
				{
					rval.WriteByte(154);
					rval.WriteByte(4);
				}
				
				// Each call appends to the same stream in Schema's order. Swapping two calls would
				// shift how every later field is read.
				AvroSerializer.SerializeMe(rval, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(rval, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				// UUID is named, not defined, relying on the fixed definition in eventUUID's
				// fragment.
				AvroSerializer.SerializeMe(rval, sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(rval, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(rval, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// Identifier is referenced by name after the deviceId fragment has defined it.
				AvroSerializer.SerializeMe(rval, userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(rval, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(rval, appVersion, "{'type':['null', 'string']}");
				// The Source enum's full definition is given here, with its symbols in the order
				// the schema fixes.
				AvroSerializer.SerializeMe(rval, source, "{'type':{'symbols': ['Server', 'Client'], 'doc': 'Inbox event is sent by the server when it sends and recieves mail, then the client also send an event when it sends/recieves mail', 'type': 'enum', 'name': 'Source'}}");
				AvroSerializer.SerializeMe(rval, sendOrReceive, "{'type':{'symbols': ['Send', 'Receive'], 'type': 'enum', 'name': 'SendReceive'}}");
				// This reuses Identifier by name, as the full Schema does for receiverId.
				AvroSerializer.SerializeMe(rval, receiverId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(rval, messageSubject, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(rval, messageDetails, "{'type':['null', 'string']}");
				// ToArray copies the bytes out before the stream is disposed at the end of the
				// using block.
				return rval.ToArray();
			}
		}
	}
}
