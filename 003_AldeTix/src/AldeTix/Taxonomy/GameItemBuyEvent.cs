/*
 * Extends the library buy event with quantity and balance so the item_qty and item_bal providers
 * can read it.
 */
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public sealed class GameItemBuyEvent : VelvoVik.Core.Service.Analytics.Events.GameItemBuyEvent, IItemQuantityEvent, IItemBalanceEvent
	{
		public GameItemBuyEvent() : base()
		{
		}

		public int ItemQuantity { get; set; }

		public int ItemBalance { get; set; }

		/// <summary>
		/// Declared new, not override, so it runs only when called through this type; balance -1
		/// marks it unset.
		/// </summary>
		public new void Reset () {
			base.Currency = null;
			base.Amount = 0;
			base.ItemID = null;
			base.BundleID = null;
			ItemQuantity = 0;
			ItemBalance = -1;
		}
	}
}
