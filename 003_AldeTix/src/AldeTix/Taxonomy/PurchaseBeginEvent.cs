/*
 * Event type with no members of its own, built through the ContextlessEvent constructor.
 */
using VelvoVik.Core.Event;

namespace Aldetix.Taxonomy
{
	public class PurchaseBeginEvent : ContextlessEvent
	{
		public PurchaseBeginEvent() : base()
		{
		}
	}
}
