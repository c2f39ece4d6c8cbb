using System.Collections.Generic;

namespace avroanalytics
{
	/// <summary>
	/// What the platform tells the analytics library: app lifecycle, clock, device and user data,
	/// logging, and the sender to hand events to.
	/// </summary>
	public interface AvroAnalyticsSPI
	{
		event System.Action OnForeground;

		event System.Action OnBackground;

		bool TrackingEnabled();

		AnalyticsSender GetAnalyticsSender();

		long SysEpochMilliseconds();

		long TimeZoneOffsetMs();

		/// <summary>
		/// Seconds in the background after which the next foreground starts a new session.
		/// </summary>
		long SessionTimeout();

		/// <summary>
		/// Device identifiers by kind: AndroidId, GoogleAdvertisingId, AppleIdfa, AppleIdfv,
		/// FacebookId, Judi.
		/// </summary>
		IDictionary<string, string> Identifiers();

		Dictionary<string, string> LibraryVersions();

		string AppVersion();

		string ClientId();

		string DeviceModel();

		string GameLocale();

		string OSVersion();

		string UserId();

		string DeviceId();

		void LoggerDebug(string message);

		void LoggerError(string message);
	}
}
