/*
 * Exposes the request, recipient, gift and team ids of any ISocialGiftEvent under request_id,
 * recipient_id, gift_id and team_id, each returned unchanged, so all three social gift events
 * share these providers.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Data;

namespace Aldetix.Taxonomy
{
	public class GameSocialDataSource : AnalyticsDataSource
	{
		[DataProvider("request_id")]
		private object RequestId(ISocialGiftEvent gameEvent)
		{
			return gameEvent.RequestId;
		}

		[DataProvider("recipient_id")]
		private object RecipientId(ISocialGiftEvent gameEvent)
		{
			return gameEvent.RecipientId;
		}

		[DataProvider("gift_id")]
		private object GiftId(ISocialGiftEvent gameEvent)
		{
			return gameEvent.GiftId;
		}

		[DataProvider("team_id")]
		private object TeamId(ISocialGiftEvent gameEvent)
		{
			return gameEvent.TeamId;
		}
	}
}
