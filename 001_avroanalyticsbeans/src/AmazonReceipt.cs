/*
 * Carries a user string and a receipt string as a two-field Avro record. Serialize writes user,
 * then receipt, in Schema's field order, optionally after a fixed schema-id prefix.
 */
using System.IO;

namespace avroanalytics.beans
{
	public class AmazonReceipt : AvroSerializableEvent
	{
		public ulong schemaId = 1793411428;
		public object schemaName = "AmazonReceipt";
		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"AmazonReceipt\", \"fields\": [{\"type\": \"string\", \"name\": \"user\"}, {\"type\": \"string\", \"name\": \"receipt\"}]}";
		private string user;
		private string receipt;

		public AmazonReceipt(string user, string receipt)
		{
			this.user = user;
			this.receipt = receipt;
		}

		public string schema
		{
			get
			{
				return Schema;
			}
		}

		public byte[] Serialize(bool includeSchemaId = false)
		{
			using (var serialized = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// These five bytes are schemaId 1793411428 as an unsigned base-128 varint. The
					// remainders 100, 18, 21 and 87 get the 0x80 continuation bit (0xe4, 0x92,
					// 0x95, 0xd7), and the final 6 is written as 0x06.
					serialized.WriteByte (0xe4);
					serialized.WriteByte (0x92);
					serialized.WriteByte (0x95);
					serialized.WriteByte (0xd7);
					serialized.WriteByte (0x06);
				}

				AvroSerializer.SerializeMe (serialized, user, "{'type':'string'}");
				AvroSerializer.SerializeMe (serialized, receipt, "{'type':'string'}");

				return serialized.ToArray();
			}
		}
	}
}
