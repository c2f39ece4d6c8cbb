/*
 * Holds one group assignment, made of an id, an optional parent id and an optional origin, and
 * writes it as Avro binary. Fields are written in the order of Schema, after an optional fixed
 * byte prefix.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	public class Group : AvroSerializableEvent
	{
		/// <summary>
		/// The same record shape appears inline as the array item type in the GroupsAssigned schema
		/// and in its serialize fragment. A change here has to be matched there by hand.
		/// </summary>
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"Group\", \"fields\": [{\"doc\": \"group identifier\", \"type\": \"string\", \"name\": \"groupId\"}, {\"default\": null, \"doc\": \"Identifier of the larger group of which this is a sub-group\", \"type\": [\"null\", \"string\"], \"name\": \"parentGroupId\"}, {\"default\": null, \"doc\": \"the origin of the group assignment (e.g. random, config, clientSide switch, micro-service, etc)\", \"type\": [\"null\", \"string\"], \"name\": \"origin\"}]}";
		/* Avro Type Signature: Record*/
		public ulong schemaId = 1756356178;
		public object schemaName = "Group";
		
		private string groupId;
		private string parentGroupId;
		private string origin;

		/// <summary>
		/// Only groupId has no null branch in the schema; parentGroupId and origin may be null.
		/// </summary>
		public Group(string groupId, string parentGroupId, string origin)
		{
			this.groupId = groupId;
			this.parentGroupId = parentGroupId;
			this.origin = origin;
		}
		
		public string schema {
		    get {
		        return Schema;
		    }
		}
		
		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream rval = new MemoryStream())
			{
				// The prefix is added only on request, and comes before any field bytes.
				if (includeSchemaId)
				{
					rval.WriteByte(210);
					rval.WriteByte(188);
					rval.WriteByte(191);
					rval.WriteByte(197);
					rval.WriteByte(6);
				}
				
				// The fields are written in Schema order: groupId, then the two nullable strings.
				AvroSerializer.SerializeMe(rval, groupId, "{'type':'string'}");
				AvroSerializer.SerializeMe(rval, parentGroupId, "{'type':['null', 'string']}");
				AvroSerializer.SerializeMe(rval, origin, "{'type':['null', 'string']}");
				return rval.ToArray();
			}
		}
	}
}
