/*
 * Encodes a game name and its market as a small Avro record, the same shape that AppPopup and
 * AppSettings embed as their game field. Serialize writes the optional prefix bytes, the name, and
 * then the market enum.
 */
using System.IO;
namespace avroanalytics.beans {
	public class Game: AvroSerializableEvent {
		public ulong schemaId = 287347823;
		public object schemaName = "Game";
		string gameName;
		Market market;
		public Game(string gameName, Market market) {
			this.gameName = gameName;
			this.market = market;
		}
		public string schema {
			get {
				return Schema;
			}
		}
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"type\": \"record\", \"name\": \"Game\", \"fields\": [{\"type\": \"string\", \"name\": \"gameName\"}, {\"type\": {\"symbols\": [\"Apple\", \"Google\", \"Samsung\", \"Facebook\", \"Amazon\"], \"type\": \"enum\", \"name\": \"Market\"}, \"name\": \"market\"}]}";
		public byte[] Serialize(bool includeSchemaId = false) {
			using(MemoryStream stream = new MemoryStream()) {
				if(includeSchemaId) {
					stream.WriteByte(239);
					stream.WriteByte(168);
					stream.WriteByte(130);
					stream.WriteByte(137);
					stream.WriteByte(1);
				}
				AvroSerializer.SerializeMe(stream, gameName, "{'type':'string'}");
				// The enum is written as the symbol's index in this list, so reordering the
				// symbols would change the written values and break readers that use the old
				// order.
				AvroSerializer.SerializeMe(stream, market, "{'type':{'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}}");
				return stream.ToArray();
			}
		}
	}
}
