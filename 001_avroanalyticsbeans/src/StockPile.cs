/*
 * Holds four required ints and writes them as an Avro record, optionally led by a five-byte varint
 * schema id.
 */
using System;
using System.IO;
using avroanalytics.beans;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	public class StockPile : AvroSerializableEvent
	{
		private int initial;
		private int used;
		private int gained;
		private int remaining;
		/// <summary>
		/// Large enough that its varint form in Serialize takes five bytes.
		/// </summary>
		public ulong schemaId = 1204186895;
		public object schemaName = "StockPile";


		public StockPile(int initial, int used, int gained, int remaining)
		{
			this.initial = initial;
			this.used = used;
			this.gained = gained;
			this.remaining = remaining;
		}

		public static string Schema = "{\"namespace\": \"obvato.analytics.event\", \"type\": \"record\", \"name\": \"StockPile\", \"fields\": [{\"type\": \"int\", \"name\": \"initial\"}, {\"type\": \"int\", \"name\": \"used\"}, {\"type\": \"int\", \"name\": \"gained\"}, {\"type\": \"int\", \"name\": \"remaining\"}]}";
		public string schema
		{
			get
			{
				return Schema;
			}
		}

		public Byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// 1204186895 as an unsigned base-128 varint, seven bits per byte starting from
					// the low end. The first byte 0x8F carries 0x0F (15) with the continuation bit
					// set, and the last byte, 0x04, has no continuation bit.
					ms.WriteByte(0x8F);
					ms.WriteByte(0xDE);
					ms.WriteByte(0x99);
					ms.WriteByte(0xBE);
					ms.WriteByte(0x04);
				}
				// Avro ints are zigzag varints, so small values, including negatives, take a
				// single byte.
				AvroSerializer.SerializeMe(ms, this.initial, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.used, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.gained, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.remaining, "{'type':'int'}");
				return ms.ToArray();
			}
		}		
	}
}
