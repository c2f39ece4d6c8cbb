/*
 * Carries currency, item, quantity, balance, amount and bundle fields through the interfaces the
 * shared data sources read.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public class GameBonusEvent : IGameEvent, IItemQuantityEvent, IItemIDEvent, ICurrencyEvent, IAmountEvent, IItemBalanceEvent, IBundleIDEvent
	{
		public string Currency { get; set; }

		public string ItemID { get; set; }

		public int ItemQuantity { get; set; }

		public int ItemBalance { get; set; }

		public long Amount { get; set; }

		public string BundleID { get; set; }

		public void Reset ()
		{
			Currency = null;
			ItemID = null;
			ItemQuantity = 0;
			// Minus one, not zero, marks the balance unset: the item_bal provider turns any
			// negative value into null.
			ItemBalance = -1;
			Amount = 0;
			BundleID = null;
		}
	}
}
