/*
 * Carries the quest id the quest_id provider reads; Reset nulls it.
 */
using VelvoVik.Core.Event;

namespace Aldetix.Taxonomy
{
	public class GameQuestCompleteEvent : IGameEvent, IQuestEvent
	{
		public string questID { get; set; }

		public void Reset ()
		{
			questID = null;
		}
	}
}
