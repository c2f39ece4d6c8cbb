/*
 * Snapshots a set of resource balances under one balanceUUID and encodes it as Avro binary. The
 * list of ResourceBalance entries becomes an Avro array of records, each a Resource plus an int
 * balance. Serialize writes five optional literal prefix bytes, the UUID, and then the array, and
 * returns the bytes.
 */
using System.Collections.Generic;
using System.IO;
namespace avroanalytics.beans {
	public class GameBalances: AvroSerializableEvent {
		public ulong schemaId = 859263842;
		public object schemaName = "GameBalances";
		/// <summary>
		/// Avro fixed of size 16: written as exactly 16 bytes with no length prefix.
		/// </summary>
		UUID balanceUUID;
		/// <summary>
		/// The list reference is kept as passed, so entries the caller adds before Serialize are
		/// included.
		/// </summary>
		List<ResourceBalance> allBalances;
		public GameBalances(UUID balanceUUID, List<ResourceBalance> allBalances) {
			this.balanceUUID = balanceUUID;
			this.allBalances = allBalances;
		}
		public string schema {
			get {
				return Schema;
			}
		}
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"type\": \"record\", \"name\": \"GameBalances\", \"fields\": [{\"type\": {\"type\": \"fixed\", \"name\": \"UUID\", \"size\": 16}, \"name\": \"balanceUUID\"}, {\"type\": {\"items\": {\"fields\": [{\"type\": {\"fields\": [{\"type\": \"string\", \"name\": \"resourceId\"}, {\"type\": {\"symbols\": [\"HardCurrency\", \"SoftCurrency\", \"Consumable\", \"Durable\"], \"type\": \"enum\", \"name\": \"ResourceClass\"}, \"name\": \"resourceClass\"}, {\"type\": {\"symbols\": [\"Immediate\", \"Deferrable\"], \"type\": \"enum\", \"name\": \"ResourceUsageType\"}, \"name\": \"usage\"}, {\"default\": null, \"type\": [\"null\", {\"items\": \"string\", \"type\": \"array\"}], \"name\": \"resourceMetadata\"}], \"type\": \"record\", \"name\": \"Resource\"}, \"name\": \"resource\"}, {\"type\": \"int\", \"name\": \"balance\"}], \"type\": \"record\", \"name\": \"ResourceBalance\"}, \"type\": \"array\"}, \"name\": \"allBalances\"}]}";
		public byte[] Serialize(bool includeSchemaId = false) {
			using(MemoryStream stream = new MemoryStream()) {
				if(includeSchemaId) {
					stream.WriteByte(226);
					stream.WriteByte(166);
					stream.WriteByte(221);
					stream.WriteByte(153);
					stream.WriteByte(3);
				}
				AvroSerializer.SerializeMe(stream, balanceUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
				// Avro arrays are written in blocks: an item count, that many items, and a closing
				// zero count, so an empty list writes just the zero. Inside each item,
				// resourceMetadata is optional: either null or an array of strings.
				AvroSerializer.SerializeMe(stream, allBalances, "{'type':{'items': {'fields': [{'type': {'fields': [{'type': 'string', 'name': 'resourceId'}, {'type': {'symbols': ['HardCurrency', 'SoftCurrency', 'Consumable', 'Durable'], 'type': 'enum', 'name': 'ResourceClass'}, 'name': 'resourceClass'}, {'type': {'symbols': ['Immediate', 'Deferrable'], 'type': 'enum', 'name': 'ResourceUsageType'}, 'name': 'usage'}, {'default': null, 'type': ['null', {'items': 'string', 'type': 'array'}], 'name': 'resourceMetadata'}], 'type': 'record', 'name': 'Resource'}, 'name': 'resource'}, {'type': 'int', 'name': 'balance'}], 'type': 'record', 'name': 'ResourceBalance'}, 'type': 'array'}}");
				return stream.ToArray();
			}
		}
	}
}
