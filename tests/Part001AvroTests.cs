/*
 * Serializes analytics beans and decodes their bytes with the Apache Avro generic reader against
 * the bean's own schema text, checking field values, nulls, enums, fixed ids, maps and arrays. It
 * also drives DefaultAvroAnalytics through a fake SPI, sender and callbacks, checking the subject,
 * schema id and decoded body of each sent event, the session events and the flush. Decode is the
 * shared check for every encoded buffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Avro;
using Avro.Generic;
using Avro.IO;
using avroanalytics;
using avroanalytics.beans;
using Xunit;

public class Part001AvroTests
{
	/// <summary>
	/// Uses the same schema as writer and reader, then requires the whole buffer to be consumed.
	/// </summary>
	static GenericRecord Decode(byte[] bytes, string schemaText)
	{
		Schema schema = Schema.Parse(schemaText);
		using (MemoryStream stream = new MemoryStream(bytes))
		{
			GenericRecord record = new GenericDatumReader<GenericRecord>(schema, schema).Read(null, new BinaryDecoder(stream));
			// Fails when the bean writes bytes after the record or fewer than the schema reads.
			Assert.Equal(bytes.Length, stream.Position);
			return record;
		}
	}

	/// <summary>
	/// Turns epoch milliseconds into a UTC DateTime, the form the test compares the decoded
	/// clientEpochMs field against.
	/// </summary>
	static DateTime Ms(long epochMs)
	{
		return DateTimeOffset.FromUnixTimeMilliseconds(epochMs).UtcDateTime;
	}

	[Fact]
	public void AdImpressionDecodesWithItsOwnSchema()
	{
		UUID eventId = new UUID();
		Dictionary<string, string> custom = new Dictionary<string, string> { { "level", "12" }, { "ab", "b" } };
		AdImpression bean = new AdImpression(eventId, 1700000123456L, new UUID(), new Game("AldeTix", Market.Google),
			new Identifier(IdType.Judi, "device-1"), null, custom, "1.2.0", "banner", "spring", new Game("Other", Market.Apple));

		// Serialize() gives the bare record; in the Serialize(true) prefix, 0x8b carries 11 in its
		// low seven bits plus the continuation bit, and 0x04 adds 4*128=512, making 523.
		byte[] bytes = bean.Serialize();
		GenericRecord r = Decode(bytes, bean.schema);

		Assert.Equal(eventId.ba, ((GenericFixed)r["eventUUID"]).Value);
		Assert.Equal(Ms(1700000123456L), r["clientEpochMs"]);
		Assert.Equal("Google", ((GenericEnum)((GenericRecord)r["game"])["market"]).Value);
		Assert.Equal("device-1", ((GenericRecord)r["deviceId"])["value"]);
		// The userId passed as null decodes as null.
		Assert.Null(r["userId"]);
		Assert.Equal(custom, ((IDictionary<string, object>)r["customData"]).ToDictionary(e => e.Key, e => (string)e.Value));
		Assert.Equal("spring", r["campaignId"]);
		Assert.Equal("Apple", ((GenericEnum)((GenericRecord)r["promotedGame"])["market"]).Value);
		// Serialize(true) puts the schema id 523 first as an unsigned varint.
		Assert.Equal(new byte[] { 0x8b, 0x04 }.Concat(bytes), bean.Serialize(true));
	}

	[Fact]
	public void TestEventWithEnumArrayMapFixedAndNestedRecordsDecodes()
	{
		TestUUID fixedId = new TestUUID();
		// Some fields are set and some are left null; empty has every field null, so its testUUID
		// decodes as null further down.
		TestRecord nested = new TestRecord("map", null, null, 7, null, "v2", -3, fixedId, new Dictionary<string, string> { { "k", "v" } });
		TestRecord empty = new TestRecord(null, null, null, null, null, null, null, null, null);
		// -5000000000 lies outside the int range and needs a long, 300 takes two varint bytes, and
		// "héllo" is not ASCII, so multi-byte UTF-8 is covered.
		TestEvent bean = new TestEvent(-150, "héllo", true, null, -5000000000L, 1.5f, -2.25, new List<int> { 1, -2, 300 },
			new Dictionary<string, int> { { "a", 64 } }, TestEnum.TEST2, TestEnum.TEST1, fixedId, new TestUUID(), nested, empty, 990);

		GenericRecord r = Decode(bean.Serialize(), bean.schema);

		Assert.Equal(-150, r["testInt"]);
		Assert.Equal("héllo", r["testString"]);
		Assert.Equal(-5000000000L, r["testLong"]);
		Assert.Equal(1.5f, r["testFloat"]);
		Assert.Equal(-2.25, r["testDouble"]);
		// The generic reader gives arrays back as object[] of boxed ints.
		Assert.Equal(new object[] { 1, -2, 300 }, (object[])r["testArray"]);
		Assert.Equal(64, ((IDictionary<string, object>)r["testMap"])["a"]);
		Assert.Equal("TEST2", ((GenericEnum)r["testEnum"]).Value);
		Assert.Equal("TEST1", ((GenericEnum)r["testEnum2"]).Value);
		GenericRecord rec = (GenericRecord)r["testRecord"];
		Assert.Equal("map", rec["location"]);
		Assert.Equal(7, rec["maxLevel"]);
		Assert.Equal(-3, rec["currentMove"]);
		Assert.Equal(fixedId.ba, ((GenericFixed)rec["testUUID"]).Value);
		Assert.Null(((GenericRecord)r["testRecord2"])["testUUID"]);
		Assert.Equal(990, r["amountToThousands"]);
	}

	[Fact]
	public void NullForAPlainStringThrows()
	{
		// The game name is a plain string field rather than a nullable union, so a null name makes
		// serialization throw ArgumentException.
		Assert.Throws<ArgumentException>(() => new Game(null, Market.Apple).Serialize());
	}

	class Sent
	{
		public byte[] Bytes;
		public string Subject;
		public ulong SchemaId;
	}

	/// <summary>
	/// Stores each tracked event's bytes, subject and schema id in call order, counts flushes and
	/// reports no event as throttled.
	/// </summary>
	class RecordingSender : AnalyticsSender
	{
		public List<Sent> Events = new List<Sent>();
		public int Flushes;

		public void TrackAvroEvent(byte[] avroBytes, string subject, ulong schemaId)
		{
			Events.Add(new Sent { Bytes = avroBytes, Subject = subject, SchemaId = schemaId });
		}

		public void Flush()
		{
			Flushes++;
		}

		public bool IsThrottled(string eventId)
		{
			return false;
		}
	}

	/// <summary>
	/// The clock Now is a field the test advances by hand. Foreground and Background raise the
	/// events directly, so they need a handler attached and are only called after Init.
	/// SessionTimeout returns 300, read as seconds.
	/// </summary>
	class TestSpi : AvroAnalyticsSPI
	{
		public event System.Action OnForeground;
		public event System.Action OnBackground;
		public RecordingSender Sender = new RecordingSender();
		public long Now = 1700000000000L;

		public void Foreground() { OnForeground(); }
		public void Background() { OnBackground(); }

		public bool TrackingEnabled() { return true; }
		public AnalyticsSender GetAnalyticsSender() { return Sender; }
		public long SysEpochMilliseconds() { return Now; }
		public long TimeZoneOffsetMs() { return 3600000; }
		public long SessionTimeout() { return 300; }
		public IDictionary<string, string> Identifiers() { return new Dictionary<string, string> { { "AndroidId", "a-1" } }; }
		public Dictionary<string, string> LibraryVersions() { return null; }
		public string AppVersion() { return "1.0"; }
		public string ClientId() { return "client-1"; }
		public string DeviceModel() { return "phone"; }
		public string GameLocale() { return "en"; }
		public string OSVersion() { return "14"; }
		public string UserId() { return null; }
		public string DeviceId() { return "judi-1"; }
		public void LoggerDebug(string message) { }
		public void LoggerError(string message) { }
	}

	/// <summary>
	/// Gives the smallest answers the callbacks allow: no custom data, an empty balance and a
	/// Mobile connection.
	/// </summary>
	class TestCallbacks : GameCallbacks
	{
		public Dictionary<string, string> GetSessionStartCustomData() { return null; }
		public Dictionary<string, string> GetSessionEndCustomData() { return null; }
		public GameBalances GetGameBalance() { return new GameBalances(new UUID(), new List<ResourceBalance>()); }
		public ConnectionType? GetCurrentConnectionType() { return ConnectionType.Mobile; }
		public string DeviceToken() { return null; }
		public PlayerState GetPlayerState() { return null; }
	}

	[Fact]
	public void DefaultAnalyticsSendsEventsAndSessions()
	{
		TestSpi spi = new TestSpi();
		DefaultAvroAnalytics analytics = new DefaultAvroAnalytics();
		analytics.Init(spi, new Game("AldeTix", Market.Google), new TestCallbacks());
		List<Sent> sent = spi.Sender.Events;

		// Sent before any foreground, so it is the first recorded event (schema id 536), and its
		// deviceId is the SPI's "judi-1".
		analytics.GameTutorialEvent(null, false, "step-3", 3, "ftue-1");
		Assert.Equal("GameTutorial", sent[0].Subject);
		Assert.Equal(536UL, sent[0].SchemaId);
		GenericRecord tutorial = Decode(sent[0].Bytes, GameTutorial.Schema);
		Assert.Equal("step-3", tutorial["stepId"]);
		Assert.Equal("judi-1", ((GenericRecord)tutorial["deviceId"])["value"]);

		// Foreground at T and background at T+60000 give a sessionDurationMS of 60000. The next
		// foreground comes 400000 ms (400 s) later, past the 300 s timeout.
		spi.Foreground();
		spi.Now += 60000;
		spi.Background();
		spi.Now += 400000;
		spi.Foreground();
		Assert.Equal(new[] { "GameTutorial", "AppForegroundedAndInit", "AppBackgrounded", "AppForegroundedAndInit" }, sent.Select(s => s.Subject));
		GenericRecord start = Decode(sent[1].Bytes, AppForegroundedAndInit.Schema);
		GenericRecord end = Decode(sent[2].Bytes, AppBackgrounded.Schema);
		GenericRecord next = Decode(sent[3].Bytes, AppForegroundedAndInit.Schema);
		Assert.Equal(60000, end["sessionDurationMS"]);
		Assert.Equal(((GenericFixed)start["sessionUUID"]).Value, ((GenericFixed)end["sessionUUID"]).Value);
		// Back after more than SessionTimeout seconds: a new session.
		Assert.NotEqual(((GenericFixed)end["sessionUUID"]).Value, ((GenericFixed)next["sessionUUID"]).Value);

		// The analytics Flush reaches the sender exactly once.
		analytics.Flush();
		Assert.Equal(1, spi.Sender.Flushes);
	}
}
