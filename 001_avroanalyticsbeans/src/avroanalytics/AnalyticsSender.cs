namespace avroanalytics
{
	/// <summary>
	/// Delivers serialized events. The library's caller supplies it through AvroAnalyticsSPI.
	/// </summary>
	public interface AnalyticsSender
	{
		void TrackAvroEvent(byte[] avroBytes, string subject, ulong schemaId);

		void Flush();

		/// <summary>
		/// True when events of this name are to be dropped for now.
		/// </summary>
		bool IsThrottled(string eventId);
	}
}
