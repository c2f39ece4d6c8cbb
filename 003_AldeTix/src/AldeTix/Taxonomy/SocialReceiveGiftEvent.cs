/*
 * Carries currency, amount, the four gift ids read by GameSocialDataSource and a sender id; Reset
 * nulls every string and zeroes the amount.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public class SocialReceiveGiftEvent : IGameEvent, ICurrencyEvent, IAmountEvent, ISocialGiftEvent
	{
		public string Currency { get; set; }

		public long Amount { get; set; }

		public string RequestId { get; set; }

		public string SenderId { get; set; }

		public string GiftId { get; set; }

		public string RecipientId { get; set; }

		public string TeamId { get; set; }

		public void Reset ()
		{
			Currency = null;
			Amount = 0;
			RequestId = null;
			GiftId = null;
			RecipientId = null;
			SenderId = null;
			TeamId = null;
		}
	}
}
