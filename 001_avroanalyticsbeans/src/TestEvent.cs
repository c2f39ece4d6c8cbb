/*
 * Carries one field of each Avro primitive and complex kind (int, string, boolean, null, long,
 * float, double, array, map, enum, fixed and record) and writes them as Avro binary. The enum,
 * fixed and record types each appear twice: first defined inline, then referenced by name in
 * testEnum2, testFixed2 and testRecord2. Serialize writes the sixteen fields in Schema order,
 * optionally after a varint schema id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using avroanalytics.beans;
using Newtonsoft.Json;

namespace avroanalytics.beans
{
	public class TestEvent : AvroSerializableEvent
	{
		private int testInt;
		private string testString;
		private bool testBool;
		/// <summary>
		/// Paired with an Avro null field, whose binary encoding is empty.
		/// </summary>
		private bool? testNull;
		private long testLong;
		/// <summary>
		/// In Avro, a float is written as 4 little-endian bytes and a double as 8.
		/// </summary>
		private float testFloat;
		private double testDouble;
		/// <summary>
		/// Avro writes arrays and maps as counted blocks of items, ended by a zero count.
		/// </summary>
		private List<int> testArray;
		private Dictionary<string , int > testMap;
		private TestEnum testEnum;
		private TestEnum testEnum2;
		private TestUUID testFixed;
		private TestUUID testFixed2;
		private TestRecord testRecord;
		private TestRecord testRecord2;
		private int amountToThousands;
		/// <summary>
		/// Same value as the 0x8A 0x03 prefix in Serialize.
		/// </summary>
		public ulong schemaId = 394;
		public object schemaName = "TestEvent";


		/// <summary>
		/// Sixteen arguments stored as given, in the same order as the Schema fields.
		/// </summary>
		public TestEvent(int testInt, string testString, bool testBool, bool? testNull, long testLong, float testFloat, double testDouble, List<int> testArray, Dictionary<string, int> testMap, TestEnum testEnum, TestEnum testEnum2, TestUUID testFixed, TestUUID testFixed2, TestRecord testRecord, TestRecord testRecord2, int amountToThousands)
		{
			this.testInt = testInt;
			this.testString = testString;
			this.testBool = testBool;
			this.testNull = testNull;
			this.testLong = testLong;
			this.testFloat = testFloat;
			this.testDouble = testDouble;
			this.testArray = testArray;
			this.testMap = testMap;
			this.testEnum = testEnum;
			this.testEnum2 = testEnum2;
			this.testFixed = testFixed;
			this.testFixed2 = testFixed2;
			this.testRecord = testRecord;
			this.testRecord2 = testRecord2;
			this.amountToThousands = amountToThousands;
		}

		/// <summary>
		/// TestRecord's fields are nullable unions without defaults, unlike PlayerState in the
		/// other events.
		/// </summary>
		public static string Schema = "{\"name\": \"TestEvent\", \"fields\": [{\"type\": \"int\", \"name\": \"testInt\"}, {\"type\": \"string\", \"name\": \"testString\"}, {\"type\": \"boolean\", \"name\": \"testBool\"}, {\"type\": \"null\", \"name\": \"testNull\"}, {\"type\": \"long\", \"name\": \"testLong\"}, {\"type\": \"float\", \"name\": \"testFloat\"}, {\"type\": \"double\", \"name\": \"testDouble\"}, {\"type\": {\"items\": \"int\", \"type\": \"array\"}, \"name\": \"testArray\"}, {\"type\": {\"values\": \"int\", \"type\": \"map\"}, \"name\": \"testMap\"}, {\"type\": {\"symbols\": [\"TEST1\", \"TEST2\"], \"type\": \"enum\", \"name\": \"TestEnum\"}, \"name\": \"testEnum\"}, {\"type\": \"TestEnum\", \"name\": \"testEnum2\"}, {\"type\": {\"type\": \"fixed\", \"name\": \"TestUUID\", \"size\": 16}, \"name\": \"testFixed\"}, {\"type\": \"TestUUID\", \"name\": \"testFixed2\"}, {\"type\": {\"fields\": [{\"type\": [\"null\", \"string\"], \"name\": \"location\"}, {\"type\": [\"null\", \"string\"], \"name\": \"eventId\"}, {\"type\": [\"null\", \"string\"], \"name\": \"subEventId\"}, {\"type\": [\"null\", \"int\"], \"name\": \"maxLevel\"}, {\"type\": [\"null\", \"int\"], \"name\": \"roomId\"}, {\"type\": [\"null\", \"string\"], \"name\": \"roomVersion\"}, {\"type\": [\"null\", \"int\"], \"name\": \"currentMove\"}, {\"type\": [\"null\", \"TestUUID\"], \"name\": \"testUUID\"}, {\"type\": [\"null\", {\"values\": \"string\", \"type\": \"map\"}], \"name\": \"customStates\"}], \"type\": \"record\", \"name\": \"TestRecord\"}, \"name\": \"testRecord\"}, {\"type\": \"TestRecord\", \"name\": \"testRecord2\"}, {\"type\": \"int\", \"name\": \"amountToThousands\"}], \"namespace\": \"obvato.analytics.event\", \"doc\": \"Test event for unit tests and testing analytics pipeline\", \"type\": \"record\", \"subject\": \"AnalyticsEvent.TestEvent-value\"}";
		public string schema
		{
			get
			{
				return Schema;
			}
		}

		/// <summary>
		/// Each call returns new bytes and leaves the instance unchanged.
		/// </summary>
		public Byte[] Serialize(bool includeSchemaId = false)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				if (includeSchemaId)
				{
					// 394 = 3 * 128 + 10; 10 is 0x0A, which becomes 0x8A with the continuation
					// bit, followed by 0x03.
					ms.WriteByte(0x8A);
					ms.WriteByte(0x03);
				}
				AvroSerializer.SerializeMe(ms, this.testInt, "{'type':'int'}");
				AvroSerializer.SerializeMe(ms, this.testString, "{'type':'string'}");
				AvroSerializer.SerializeMe(ms, this.testBool, "{'type':'boolean'}");
				// The Avro null type has an empty binary encoding.
				AvroSerializer.SerializeMe(ms, this.testNull, "{'type':'null'}");
				AvroSerializer.SerializeMe(ms, this.testLong, "{'type':'long'}");
				AvroSerializer.SerializeMe(ms, this.testFloat, "{'type':'float'}");
				AvroSerializer.SerializeMe(ms, this.testDouble, "{'type':'double'}");
				AvroSerializer.SerializeMe(ms, this.testArray, "{'type':{'items': 'int', 'type': 'array'}}");
				AvroSerializer.SerializeMe(ms, this.testMap, "{'type':{'values': 'int', 'type': 'map'}}");
				AvroSerializer.SerializeMe(ms, this.testEnum, "{'type':{'symbols': ['TEST1', 'TEST2'], 'type': 'enum', 'name': 'TestEnum'}}");
				// A reference by name to the TestEnum defined in the previous fragment.
				AvroSerializer.SerializeMe(ms, this.testEnum2, "{'type':'TestEnum'}");
				AvroSerializer.SerializeMe(ms, this.testFixed, "{'type':{'type': 'fixed', 'name': 'TestUUID', 'size': 16}}");
				// Sixteen bytes again, typed by the TestUUID name defined in the fragment above.
				AvroSerializer.SerializeMe(ms, this.testFixed2, "{'type':'TestUUID'}");
				AvroSerializer.SerializeMe(ms, this.testRecord, "{'type':{'fields': [{'type': ['null', 'string'], 'name': 'location'}, {'type': ['null', 'string'], 'name': 'eventId'}, {'type': ['null', 'string'], 'name': 'subEventId'}, {'type': ['null', 'int'], 'name': 'maxLevel'}, {'type': ['null', 'int'], 'name': 'roomId'}, {'type': ['null', 'string'], 'name': 'roomVersion'}, {'type': ['null', 'int'], 'name': 'currentMove'}, {'type': ['null', 'TestUUID'], 'name': 'testUUID'}, {'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'TestRecord'}}");
				// Refers to TestRecord by name only; its nine fields are defined in the testRecord
				// fragment.
				AvroSerializer.SerializeMe(ms, this.testRecord2, "{'type':'TestRecord'}");
				// The last field; the record ends here with no trailer or length.
				AvroSerializer.SerializeMe(ms, this.amountToThousands, "{'type':'int'}");
				return ms.ToArray();
			}
		}		
	}
}
