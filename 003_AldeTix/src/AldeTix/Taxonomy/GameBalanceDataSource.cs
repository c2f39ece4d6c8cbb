/*
 * Reports inventory balances for analytics. One provider returns a name-to-count dictionary of
 * four boosters, three powerups and the star balance, another returns that dictionary's entry
 * count, and two more return the coin quantity from user state and the star count alone. The
 * dictionary is rebuilt from GameData and PowerupHelper on each call, so the two dictionary-based
 * values are computed independently.
 */
using System.Collections.Generic;

using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Data;
using AldeTix.Core.Service.State;

namespace Aldetix.Taxonomy
{
	public class GameBalanceDataSource : AnalyticsDataSource
	{
		private const string JSON_ITEM_BALANCE = "jitem_bal";
		private const string JSON_SIZE = "jsize";
		private const string HARD_CURRENCY_BALANCE = "hc_bal";
		private const string ENERGY_BALANCE = "en_bal";

		/// <summary>
		/// Add throws on a repeated key, so every name from TaxonomyHelper.GetName must differ from
		/// the others and from "en_bal".
		/// </summary>
		private Dictionary<string, long> ItemsJsonDictionary ()
		{
			Dictionary<string, long> dictionary = new Dictionary<string, long> ();
			dictionary.Add (TaxonomyHelper.GetName (BoosterId.Hammer), GameData.HammerBoosterCount);
			dictionary.Add (TaxonomyHelper.GetName (BoosterId.RollingPin), GameData.RollingPinBoosterCount);
			dictionary.Add (TaxonomyHelper.GetName (BoosterId.Grater), GameData.GraterBoosterCount);
			dictionary.Add (TaxonomyHelper.GetName (BoosterId.Whisk), GameData.WhiskBoosterCount);
			dictionary.Add (TaxonomyHelper.GetName (PowerupType.Slicer), PowerupHelper.GetPowerupCount (PowerupType.Slicer));
			dictionary.Add (TaxonomyHelper.GetName (PowerupType.Bomb), PowerupHelper.GetPowerupCount (PowerupType.Bomb));
			dictionary.Add (TaxonomyHelper.GetName (PowerupType.Rainbow), PowerupHelper.GetPowerupCount (PowerupType.Rainbow));
			// Stars go under en_bal, the same key the separate energy provider reports.
			dictionary.Add (ENERGY_BALANCE, GameData.Stars);
			return dictionary;
		}

		[DataProvider(JSON_ITEM_BALANCE)]
		private object ItemsJsonString (GameBalanceEvent balanceEvent)
		{
			return ItemsJsonDictionary ();
		}

		[DataProvider(JSON_SIZE)]
		private object ItemsArraySize (GameBalanceEvent balanceEvent)
		{
			// Builds a fresh dictionary only to count it; when every Add succeeds the count is
			// eight, seven items plus energy.
			return ItemsJsonDictionary ().Count;
		}

		[DataProvider(HARD_CURRENCY_BALANCE)]
		private object CoinsBalance (IGameEvent balanceEvent)
		{
			return ServiceLocator.UserState.Currencies.Coins.Quantity;
		}

		[DataProvider(ENERGY_BALANCE)]
		private object EnergyBalance (IGameEvent balanceEvent)
		{
			return GameData.Stars;
		}
	}
}
