/*
 * Carries an item id, quantity, balance and a type code; PowerUpDataSource reports TypeCD under
 * type_cd.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public sealed class GamePowerupEvent : IGameEvent, IItemIDEvent, IItemBalanceEvent, IItemQuantityEvent
	{
		public string ItemID { get; set; }

		public int ItemBalance { get; set; }

		public int ItemQuantity { get; set; }

		public string TypeCD { get; set; }

		public void Reset ()
		{
			ItemID = null;
			// Minus one marks the balance unset, reported as null by item_bal.
			ItemBalance = -1;
			ItemQuantity = 0;
			TypeCD = null;
		}
	}
}
