/*
 * Holds the shared event header plus a record of a social network connection change and writes it
 * as Avro binary. The change record covers the kind of change, the network and its identifier, and
 * optional profile data: name, gender, email, friend counts, permissions and an invite request id.
 * Nullable C# types and references line up with ['null', X] unions in the schema, while
 * changeType, network and networkId are required. Serialize emits the eighteen fields in Schema
 * order, prefixed by the schema id when asked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using avroanalytics.beans;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	public class SocialConnect : AvroSerializableEvent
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
		/// Written as an Avro enum, that is, as the index of its symbol among Connect, Disconnect
		/// and FailedToConnect.
		/// </summary>
		private ConnectChange changeType;
		private SocialNetwork network;
		/// <summary>
		/// A required Identifier, unlike the nullable deviceId and userId.
		/// </summary>
		private Identifier networkId;
		private string userName;
		/// <summary>
		/// Nullable so that an absent gender can take the null branch of its schema union.
		/// </summary>
		private Gender? userGender;
		private string userEmail;
		/// <summary>
		/// A nullable count, where null is distinct from zero friends.
		/// </summary>
		private int? numberOfAppFriends;
		private int? numberOfFriends;
		/// <summary>
		/// A second string map next to customData, also a nullable union.
		/// </summary>
		private Dictionary<string , string > permissions;
		private string lastInviteRequestId;
		/// <summary>
		/// Same number as the 0xA5 0x04 prefix in Serialize.
		/// </summary>
		public ulong schemaId = 549;
		public object schemaName = "SocialConnect";


		/// <summary>
		/// Eighteen positional arguments stored without checks, in the same order as the Schema
		/// fields.
		/// </summary>
		public SocialConnect(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, ConnectChange changeType, SocialNetwork network, Identifier networkId, string userName, Gender? userGender, string userEmail, int? numberOfAppFriends, int? numberOfFriends, Dictionary<string, string> permissions, string lastInviteRequestId)
		{
			this.eventUUID = eventUUID;
			this.clientEpochMs = clientEpochMs;
			this.sessionUUID = sessionUUID;
			this.game = game;
			this.deviceId = deviceId;
			this.userId = userId;
			this.customData = customData;
			this.appVersion = appVersion;
			this.changeType = changeType;
			this.network = network;
			this.networkId = networkId;
			this.userName = userName;
			this.userGender = userGender;
			this.userEmail = userEmail;
			this.numberOfAppFriends = numberOfAppFriends;
			this.numberOfFriends = numberOfFriends;
			this.permissions = permissions;
			this.lastInviteRequestId = lastInviteRequestId;
		}

		/// <summary>
		/// Here the namespace and subject keys come first, but key order in a JSON object does not
		/// change the schema. The order of enum symbols does matter, because it sets the encoded
		/// indexes.
		/// </summary>
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"subject\": \"AnalyticsEvent.SocialConnect-value\", \"type\": \"record\", \"name\": \"SocialConnect\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"eventUUID\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"clientEpochMs\"}, {\"type\": \"UUID\", \"name\": \"sessionUUID\"}, {\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}], \"type\": \"record\", \"name\": \"Game\"}, \"name\": \"game\"}, {\"doc\": \"Judi if available\", \"type\": [\"null\", {\"fields\": [{\"type\": {\"symbols\": [\"Judi\", \"BackendId\", \"FacebookId\", \"FacebookTokenForBusiness\", \"AppleIdfv\", \"AppleIdfa\", \"AndroidId\", \"GoogleAdvertisingId\", \"AmazonAdvertisingId\", \"ICloudKeyChain\", \"GooglePlayServices\"], \"type\": \"enum\", \"name\": \"IdType\"}, \"name\": \"type\"}, {\"type\": \"string\", \"name\": \"value\"}], \"type\": \"record\", \"name\": \"Identifier\"}], \"name\": \"deviceId\"}, {\"doc\": \"for FB or VelvoVik ID\", \"type\": [\"null\", \"Identifier\"], \"name\": \"userId\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customData\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"appVersion\"}, {\"type\": {\"symbols\": [\"Connect\", \"Disconnect\", \"FailedToConnect\"], \"type\": \"enum\", \"name\": \"ConnectChange\"}, \"name\": \"changeType\"}, {\"type\": {\"symbols\": [\"Facebook\", \"GooglePlus\", \"Twitter\", \"LinkedIn\"], \"type\": \"enum\", \"name\": \"SocialNetwork\"}, \"name\": \"network\"}, {\"type\": \"Identifier\", \"name\": \"networkId\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"userName\"}, {\"default\": null, \"type\": [\"null\", {\"symbols\": [\"Male\", \"Female\", \"Other\"], \"type\": \"enum\", \"name\": \"Gender\"}], \"name\": \"userGender\"}, {\"default\": null, \"type\": [\"null\", \"string\"], \"name\": \"userEmail\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"numberOfAppFriends\"}, {\"default\": null, \"type\": [\"null\", \"int\"], \"name\": \"numberOfFriends\"}, {\"default\": null, \"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"permissions\"}, {\"default\": null, \"doc\": \"If the player recieved an invite and joined off that invite, we want to send the request ID of that invite; if we have access to it\", \"type\": [\"null\", \"string\"], \"name\": \"lastInviteRequestId\"}]}";
		public string schema
		{
			get
			{
				return Schema;
			}
		}

		/// <summary>
		/// Produces the bytes of one record; the output length varies with the string, map and
		/// union contents.
		/// </summary>
		public Byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// 549 as a varint: 549 - 4 * 128 = 37 = 0x25, which becomes 0xA5 with the
					// continuation bit, followed by 0x04.
					ms.WriteByte(0xA5);
					ms.WriteByte(0x04);
				}
				AvroSerializer.SerializeMe(ms, this.eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				AvroSerializer.SerializeMe(ms, this.clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				AvroSerializer.SerializeMe(ms, this.sessionUUID, "{'type':'UUID'}");
				AvroSerializer.SerializeMe(ms, this.game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
				AvroSerializer.SerializeMe(ms, this.deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
				AvroSerializer.SerializeMe(ms, this.userId, "{'type':['null', 'Identifier']}");
				AvroSerializer.SerializeMe(ms, this.customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(ms, this.appVersion, "{'type':['null', 'string']}");
				// Avro writes an enum as its symbol's position in this list, so reordering the
				// symbols changes the encoded values.
				AvroSerializer.SerializeMe(ms, this.changeType, "{'type':{'symbols': ['Connect', 'Disconnect', 'FailedToConnect'], 'type': 'enum', 'name': 'ConnectChange'}}");
				AvroSerializer.SerializeMe(ms, this.network, "{'type':{'symbols': ['Facebook', 'GooglePlus', 'Twitter', 'LinkedIn'], 'type': 'enum', 'name': 'SocialNetwork'}}");
				// Only the name Identifier is given; its definition is in the deviceId fragment,
				// and this field has no null branch.
				AvroSerializer.SerializeMe(ms, this.networkId, "{'type':'Identifier'}");
				AvroSerializer.SerializeMe(ms, this.userName, "{'type':['null', 'string']}");
				// Union: index 0 alone for null, or index 1 followed by the Gender symbol index
				// for Male, Female or Other.
				AvroSerializer.SerializeMe(ms, this.userGender, "{'type':['null', {'symbols': ['Male', 'Female', 'Other'], 'type': 'enum', 'name': 'Gender'}]}");
				AvroSerializer.SerializeMe(ms, this.userEmail, "{'type':['null', 'string']}");
				// ['null','int']: a value of 5 is written as branch 1 then the int, while null is
				// written as branch 0 alone.
				AvroSerializer.SerializeMe(ms, this.numberOfAppFriends, "{'type':['null', 'int']}");
				AvroSerializer.SerializeMe(ms, this.numberOfFriends, "{'type':['null', 'int']}");
				// Avro writes a map as blocks of key-value pairs with counts, ended by a zero
				// count.
				AvroSerializer.SerializeMe(ms, this.permissions, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
				AvroSerializer.SerializeMe(ms, this.lastInviteRequestId, "{'type':['null', 'string']}");
				// Returns a copy of the stream's contents.
				return ms.ToArray();
			}
		}		
	}
}
