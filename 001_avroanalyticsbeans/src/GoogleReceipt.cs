/*
 * Holds a receipt string and its signature and writes them as a two-field Avro record, receipt
 * first and signature second. A fixed byte prefix can be placed ahead of them when asked for.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	public class GoogleReceipt : AvroSerializableEvent
	{
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"GoogleReceipt\", \"fields\": [{\"type\": \"string\", \"name\": \"receipt\"}, {\"type\": \"string\", \"name\": \"signature\"}]}";
		/* Avro Type Signature: Record*/
		public ulong schemaId = 2119776556;
		public object schemaName = "GoogleReceipt";
		
		private string receipt;
		private string signature;

		public GoogleReceipt(string receipt, string signature)
		{
			this.receipt = receipt;
			this.signature = signature;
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
				// The prefix is written only when includeSchemaId is true.
				if (includeSchemaId)
				{
					rval.WriteByte(172);
					rval.WriteByte(242);
					rval.WriteByte(228);
					rval.WriteByte(242);
					rval.WriteByte(7);
				}
				
				// Both fields are plain strings in Schema with no null branch, and they are
				// written in Schema's order.
				AvroSerializer.SerializeMe(rval, receipt, "{'type':'string'}");
				AvroSerializer.SerializeMe(rval, signature, "{'type':'string'}");
				return rval.ToArray();
			}
		}
	}
}
