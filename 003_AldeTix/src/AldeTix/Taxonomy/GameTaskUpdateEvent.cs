/*
 * Carries an event id and a sub-event id for the event_id and sub_event_id providers; Reset nulls
 * both.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public class GameTaskUpdateEvent : IGameEvent, IEventId, ISubEventId
	{
		public void Reset ()
		{
			EventId = null;
			SubEventId = null;
		}

		public string EventId { get; set; }
		public string SubEventId { get; set; }
	}
}
