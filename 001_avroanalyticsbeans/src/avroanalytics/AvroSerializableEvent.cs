namespace avroanalytics
{
	/// <summary>
	/// An Avro record bean: its Avro binary form and the full schema a reader decodes it with.
	/// </summary>
	public interface AvroSerializableEvent
	{
		/// <summary>
		/// Writes the fields in schema order; with includeSchemaId the schema id comes first as an
		/// unsigned varint.
		/// </summary>
		byte[] Serialize(bool includeSchemaId = false);

		string schema { get; }
	}
}
