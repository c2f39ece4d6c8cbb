/*
 * Records one resource balance change as Avro binary: a Resource record followed by debits,
 * credits and finalBalance as ints. Serialize can write five literal prefix bytes first, then
 * writes the four fields in Schema order through AvroSerializer.SerializeMe, and returns the
 * bytes.
 */
using System.IO;
namespace avroanalytics.beans {
	public class BalanceChange: AvroSerializableEvent {
		public ulong schemaId = 1109212621;
		public object schemaName = "BalanceChange";
		Resource resource;
		int debits;
		int credits;
		/// <summary>
		/// Stored as given; nothing checks that finalBalance agrees with debits and credits.
		/// </summary>
		int finalBalance;
		public BalanceChange(Resource resource, int debits, int credits, int finalBalance) {
			this.resource = resource;
			this.debits = debits;
			this.credits = credits;
			this.finalBalance = finalBalance;
		}
		public string schema {
			get {
				return Schema;
			}
		}
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"type\": \"record\", \"name\": \"BalanceChange\", \"fields\": [{\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"resourceId\"}, {\"type\": {\"symbols\": [\"HardCurrency\", \"SoftCurrency\", \"Consumable\", \"Durable\"], \"type\": \"enum\", \"name\": \"ResourceClass\"}, \"name\": \"resourceClass\"}, {\"type\": {\"symbols\": [\"Immediate\", \"Deferrable\"], \"type\": \"enum\", \"name\": \"ResourceUsageType\"}, \"name\": \"usage\"}, {\"default\": null, \"type\": [\"null\", {\"items\": \"string\", \"type\": \"array\"}], \"name\": \"resourceMetadata\"}], \"type\": \"record\", \"name\": \"Resource\"}, \"name\": \"resource\"}, {\"type\": \"int\", \"name\": \"debits\"}, {\"type\": \"int\", \"name\": \"credits\"}, {\"type\": \"int\", \"name\": \"finalBalance\"}]}";
		public byte[] Serialize(bool includeSchemaId = false) {
			using(MemoryStream stream = new MemoryStream()) {
				if(includeSchemaId) {
					// This class writes five prefix bytes, where AppPopup and AppSettings write
					// two. They are literals, so the prefix length is never derived from schemaId
					// at run time.
					stream.WriteByte(205);
					stream.WriteByte(251);
					stream.WriteByte(244);
					stream.WriteByte(144);
					stream.WriteByte(4);
				}
				AvroSerializer.SerializeMe(stream, resource, "{'type':{'fields': [{'type': 'string', 'name': 'resourceId'}, {'type': {'symbols': ['HardCurrency', 'SoftCurrency', 'Consumable', 'Durable'], 'type': 'enum', 'name': 'ResourceClass'}, 'name': 'resourceClass'}, {'type': {'symbols': ['Immediate', 'Deferrable'], 'type': 'enum', 'name': 'ResourceUsageType'}, 'name': 'usage'}, {'default': null, 'type': ['null', {'items': 'string', 'type': 'array'}], 'name': 'resourceMetadata'}], 'type': 'record', 'name': 'Resource'}}");
				// Avro int uses zig-zag variable-length encoding, so a small negative value such
				// as -1 is written as one byte, not four.
				AvroSerializer.SerializeMe(stream, debits, "{'type':'int'}");
				AvroSerializer.SerializeMe(stream, credits, "{'type':'int'}");
				AvroSerializer.SerializeMe(stream, finalBalance, "{'type':'int'}");
				return stream.ToArray();
			}
		}
	}
}
