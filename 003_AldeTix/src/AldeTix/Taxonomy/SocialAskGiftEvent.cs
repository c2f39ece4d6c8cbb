/*
 * Carries currency, amount and the four gift ids read by GameSocialDataSource; Reset nulls strings
 * and zeroes the amount.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public class SocialAskGiftEvent : IGameEvent, ICurrencyEvent, IAmountEvent, ISocialGiftEvent
	{
		public string Currency { get; set; }

		public long Amount { get; set; }

		public string RequestId { get; set; }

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
			TeamId = null;
		}
	}
}
