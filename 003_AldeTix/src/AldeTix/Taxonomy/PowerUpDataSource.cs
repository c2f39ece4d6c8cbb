/*
 * Reports a GamePowerupEvent's TypeCD string under the type_cd key, returned unchanged.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Data;

namespace Aldetix.Taxonomy
{
	public class PowerUpDataSource : AnalyticsDataSource
	{
		private const string POWER_UP_TYPE = "type_cd";

		[DataProvider(POWER_UP_TYPE)]
		private object PowerUpType (GamePowerupEvent gameEvent)
		{
			return gameEvent.TypeCD;
		}
	}
}
