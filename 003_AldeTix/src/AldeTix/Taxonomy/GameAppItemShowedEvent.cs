/*
 * Carries an item id and a source string for the item_id and src providers; Reset sets both to
 * null.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public class GameAppItemShowedEvent : IGameEvent, IItemIDEvent, ISrcEvent
	{
		public string ItemID { get; set; }
		public string Src { get; set; }

		public void Reset ()
		{
			ItemID = null;
			Src = null;
		}
	}
}
