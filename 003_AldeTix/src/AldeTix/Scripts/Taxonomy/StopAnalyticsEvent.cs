/*
 * Event naming a timer to stop, plus an optional suffix appended to the reported name.
 */
using VelvoVik.Core.Event;

namespace AldeTix.Scripts.Taxonomy
{
	public class StopAnalyticsEvent : IGameEvent
	{
		public string timespanID { get; set; }
		public string suffix { get; set; }

		public void Reset ()
		{
			timespanID = string.Empty;
			suffix = string.Empty;
		}
	}
}
