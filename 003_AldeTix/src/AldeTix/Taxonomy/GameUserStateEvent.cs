/*
 * Event with no members of its own; the furniture_bal provider takes this type.
 */
using VelvoVik.Core.Event;

namespace Aldetix.Taxonomy
{
	public sealed class GameUserStateEvent : ContextlessEvent
	{
		public GameUserStateEvent() : base() {}
	}
}
