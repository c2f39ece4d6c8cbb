/*
 * Declares a named value source: Provides tests a name, and GetValue resolves it against a game
 * event.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Analytics
{
	public interface IAnalyticsDataSource
	{
		bool Provides(string name);
		object GetValue(string name, IGameEvent gameEvent);
	}
}
