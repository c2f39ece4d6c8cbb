/*
 * Event carrying the id of a timer to start; Reset blanks that id.
 */
using VelvoVik.Core.Event;

namespace AldeTix.Scripts.Taxonomy
{
	public class StartAnalyticsEvent : IGameEvent
	{
		public string timespanID { get; set; }

		public void Reset ()
		{
			timespanID = string.Empty;
		}
	}
}
