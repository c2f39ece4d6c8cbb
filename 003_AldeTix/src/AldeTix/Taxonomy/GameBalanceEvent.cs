/*
 * Event with no members of its own; the item balance providers take this type.
 */
using VelvoVik.Core.Event;

namespace Aldetix.Taxonomy
{
	public sealed class GameBalanceEvent : ContextlessEvent
	{
		public GameBalanceEvent() : base() {}
	}
}
