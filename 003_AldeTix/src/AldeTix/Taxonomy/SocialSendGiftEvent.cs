/*
 * Carries amount, currency and the four gift ids read by GameSocialDataSource; Reset nulls strings
 * and zeroes the amount.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace Aldetix.Taxonomy
{
	public class SocialSendGiftEvent : IGameEvent, IAmountEvent, ISocialGiftEvent, ICurrencyEvent
	{
		public long Amount { get; set; }

		public string RequestId { get; set; }

		public string GiftId { get; set; }

		public string RecipientId { get; set; }

		public string TeamId { get; set; }

		public string Currency { get; set; }

		public void Reset ()
		{
			Amount = 0;
			RequestId = null;
			GiftId = null;
			RecipientId = null;
			TeamId = null;
			Currency = null;
		}
	}
}
