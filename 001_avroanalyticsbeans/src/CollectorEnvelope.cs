/*
 * Wraps an already serialized message in collector metadata and encodes the wrapper as Avro
 * binary. messageBoxBytes carries the inner payload as opaque bytes next to messageBoxSchemaId, so
 * the envelope is written without knowing the inner type. Serialize writes two optional literal
 * prefix bytes, then the seven fields in Schema order.
 */
using System.IO;
namespace avroanalytics.beans {
	public class CollectorEnvelope: AvroSerializableEvent {
		public ulong schemaId = 366;
		public object schemaName = "CollectorEnvelope";
		int messageBoxSchemaId;
		/// <summary>
		/// The array reference is kept without copying, so changes the caller makes before
		/// Serialize end up in the output.
		/// </summary>
		byte[] messageBoxBytes;
		string clientIp;
		string collectorVersion;
		string collectorId;
		string collectorEnv;
		long serverTimestamp;
		public CollectorEnvelope(int messageBoxSchemaId, byte[] messageBoxBytes, string clientIp, string collectorVersion, string collectorId, string collectorEnv, long serverTimestamp) {
			this.messageBoxSchemaId = messageBoxSchemaId;
			this.messageBoxBytes = messageBoxBytes;
			this.clientIp = clientIp;
			this.collectorVersion = collectorVersion;
			this.collectorId = collectorId;
			this.collectorEnv = collectorEnv;
			this.serverTimestamp = serverTimestamp;
		}
		public string schema {
			get {
				return Schema;
			}
		}
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"subject\": \"Collector.Envelope-value\", \"type\": \"record\", \"name\": \"CollectorEnvelope\", \"fields\": [{\"type\": \"int\", \"name\": \"messageBoxSchemaId\"}, {\"type\": \"bytes\", \"name\": \"messageBoxBytes\"}, {\"type\": \"string\", \"name\": \"clientIp\"}, {\"type\": \"string\", \"name\": \"collectorVersion\"}, {\"type\": \"string\", \"name\": \"collectorId\"}, {\"type\": \"string\", \"name\": \"collectorEnv\"}, {\"type\": {\"logicalType\": \"timestamp-millis\", \"type\": \"long\"}, \"name\": \"serverTimestamp\"}]}";
		public byte[] Serialize(bool includeSchemaId = false) {
			using(MemoryStream stream = new MemoryStream()) {
				if(includeSchemaId) {
					stream.WriteByte(238);
					stream.WriteByte(2);
				}
				AvroSerializer.SerializeMe(stream, messageBoxSchemaId, "{'type':'int'}");
				// An Avro bytes value is a zig-zag long length followed by the raw bytes; a 3-byte
				// payload, for example, is written as its length and then those three bytes.
				AvroSerializer.SerializeMe(stream, messageBoxBytes, "{'type':'bytes'}");
				AvroSerializer.SerializeMe(stream, clientIp, "{'type':'string'}");
				AvroSerializer.SerializeMe(stream, collectorVersion, "{'type':'string'}");
				AvroSerializer.SerializeMe(stream, collectorId, "{'type':'string'}");
				AvroSerializer.SerializeMe(stream, collectorEnv, "{'type':'string'}");
				// timestamp-millis is a logical type over long that counts milliseconds since the
				// Unix epoch.
				AvroSerializer.SerializeMe(stream, serverTimestamp, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
				return stream.ToArray();
			}
		}
	}
}
