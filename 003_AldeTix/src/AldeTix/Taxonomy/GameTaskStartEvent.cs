/*
 * Carries the event id read by the event_id provider; Reset nulls it.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public class GameTaskStartEvent : IGameEvent, IEventId
	{
		public string EventId { get; set; }

		public void Reset ()
		{
			EventId = null;
		}
	}
}
