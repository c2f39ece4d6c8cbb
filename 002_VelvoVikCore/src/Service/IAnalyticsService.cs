namespace VelvoVik.Core.Service
{
	/// <summary>
	/// Sends game events to the backend analytics; it works through event handlers, so callers
	/// only dispatch events.
	/// </summary>
	public interface IAnalyticsService : ISharedService
	{
	}
}
