/*
 * Event with no members of its own; LevelDataSource clears its per-round counters when it arrives.
 */
using VelvoVik.Core.Event;

namespace Aldetix.Taxonomy
{
	public class GameRoundStartEvent : ContextlessEvent
	{
		public GameRoundStartEvent() : base()
		{
		}
	}
}
