/*
 * Wraps one required receipt string and encodes it as Avro binary, optionally after a varint
 * schema id.
 */
using System;
using System.IO;

namespace avroanalytics.beans
{
	public class AppleReceipt : avroanalytics.AvroSerializableEvent
	{
		public ulong schemaId = 1332375918;
		public object schemaName = "AppleReceipt";
		private String receipt;
		public AppleReceipt(String receipt)
		{
			this.receipt = receipt;
		}
		public String schema
		{
			get
			{
				return Schema;
			}
		}
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"type\": \"record\", \"name\": \"AppleReceipt\", \"fields\": [{\"type\": \"string\", \"name\": \"receipt\"}]}";
		public byte[] Serialize(Boolean includeSchemaId = false)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				if(includeSchemaId == true)
				{
					// 1332375918 as an unsigned base-128 varint, low group first. The groups are
					// 110, 98, 41, 123 and 4, written as 0xEE, 0xE2, 0xA9 and 0xFB with the
					// continuation bit, then 0x04.
					stream.WriteByte(0xEE);
					stream.WriteByte(0xE2);
					stream.WriteByte(0xA9);
					stream.WriteByte(0xFB);
					stream.WriteByte(0x04);
				}
				avroanalytics.AvroSerializer.SerializeMe(stream, receipt, @"{'type':'string'}");
				return stream.ToArray();
			}
		}
	}
}
