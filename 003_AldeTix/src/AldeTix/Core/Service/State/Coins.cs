/*
 * Coin currency handler stored under "Coins", with an extra flag for whether initial coins were
 * granted, reading false until set.
 */
using VelvoVik.Core.State;

namespace AldeTix.Core.Service.State 
{
	public class Coins : CurrencyStateHandler 
	{
		const string HAS_INITIAL_COINS = "hasInitialCoins";

		public override string Key
		{
			get
			{
				return "Coins";
			}
		}
		
		public bool HasInitialCoins
		{
			get
			{
				return GetValue(HAS_INITIAL_COINS,  false);
			}
			set
			{
				SetValue(HAS_INITIAL_COINS, value);
			}
		}
	}
}
