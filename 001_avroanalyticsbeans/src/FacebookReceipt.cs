/*
 * Carries one signedRequest string and encodes it as a one-field Avro record, optionally after
 * five literal prefix bytes.
 */
using System.IO;
namespace avroanalytics.beans {
	public class FacebookReceipt: AvroSerializableEvent {
		public ulong schemaId = 391139746;
		public object schemaName = "FacebookReceipt";
		string signedRequest;
		public FacebookReceipt(string signedRequest) {
			this.signedRequest = signedRequest;
		}
		public string schema {
			get {
				return Schema;
			}
		}
		public static string Schema = "{\"namespace\": \"jc.analytics.event\", \"type\": \"record\", \"name\": \"FacebookReceipt\", \"fields\": [{\"type\": \"string\", \"name\": \"signedRequest\"}]}";
		public byte[] Serialize(bool includeSchemaId = false) {
			using(MemoryStream stream = new MemoryStream()) {
				if(includeSchemaId) {
					stream.WriteByte(162);
					stream.WriteByte(163);
					stream.WriteByte(193);
					stream.WriteByte(186);
					stream.WriteByte(1);
				}
				// An Avro string is written as a zig-zag length followed by the UTF-8 bytes, so
				// the output is the prefix, if requested, plus that length and the text.
				AvroSerializer.SerializeMe(stream, signedRequest, "{'type':'string'}");
				return stream.ToArray();
			}
		}
	}
}
