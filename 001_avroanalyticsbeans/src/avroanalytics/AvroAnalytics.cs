using avroanalytics.beans;

namespace avroanalytics
{
	/// <summary>
	/// The analytics session: set up once, then told about app start, foreground and background.
	/// </summary>
	public interface AvroAnalytics
	{
		void Init(AvroAnalyticsSPI spi, Game game, GameCallbacks gameCallbacks);

		void OnStartup(bool sendSessionStartEvent = true);

		void OnForeground();

		void OnBackground();

		void Flush();
	}
}
