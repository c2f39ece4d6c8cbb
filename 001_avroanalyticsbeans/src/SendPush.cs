/*
 * Holds the event header fields shared with the other events here, plus a required push identifier
 * string, and writes them as Avro binary. The constructor fills the fields. Serialize walks them
 * in the order of the Schema field list, handing each one to AvroSerializer with a matching schema
 * fragment, and can prefix the schema id as a varint.
 */
using System;
using System.Collections.Generic;
using System.IO;
using avroanalytics.beans;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	public class SendPush : AvroSerializableEvent
	{
		private UUID eventUUID;
		private long clientEpochMs;
		private UUID sessionUUID;
		private Game game;
		private Identifier deviceId;
		private Identifier userId;
		private Dictionary<string , string > customData;
		private string appVersion;
		/// <summary>
		/// The only field beyond the shared header, and the only string in this record that is not
		/// a null union.
		/// </summary>
		private string pushId;
		/// <summary>
		/// Hard-coded again as 0xA4 0x04 in Serialize.
		/// </summary>
		public ulong schemaId = 548;
		public object schemaName = "SendPush";


		/// <summary>
		/// No validation; arguments are stored as passed.
		/// </summary>
		public SendPush(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string pushId)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.pushId = pushId;
		}

		/// <summary>
		/// pushId comes last and has no default, so readers of this schema require it to be
		/// present.
		/// </summary>
		public static string Schema = "{\"name\": \"SendPush\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": \"string\", \"name\": \"pushId\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"MARKETING EVENT    Send Push {'pushid':'PUSH_ID','uid':'DEVICE_ID','appid':'APP_ID'}\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.SendPush-value\"}";
		public string schema
		{
			get
			{
				return Schema;
			}
		}

		/// <summary>
		/// Each call builds its own MemoryStream, so repeated calls on one instance do not
		/// interfere.
		/// </summary>
		public Byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// 548 = 4 * 128 + 36; 36 is 0x24, which becomes 0xA4 with the continuation bit
					// set, followed by 0x04 for the 4.
					ms.WriteByte(0xA4);
					ms.WriteByte(0x04);
				}
				AvroSerializer.SerializeMe(ms, this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				// A long holding epoch milliseconds, per the timestamp-millis logical type.
				AvroSerializer.SerializeMe(ms, this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe(ms, this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(ms, this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(ms, this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				// 'Identifier' here refers to the record spelled out in the deviceId fragment just
				// above.
				AvroSerializer.SerializeMe(ms, this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(ms, this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(ms, this.appVersion, "{'type':['null', 'string']}");
				// Plain string, not a union, so no branch index comes before it.
				AvroSerializer.SerializeMe(ms, this.pushId, "{'type':'string'}");
				// The returned array stays valid after the stream is disposed.
				return ms.ToArray();
			}
		}		
	}
}
