/*
 * Serializable config root for starting values: coins, booster cap and map object price, plus
 * heart-refill settings and per-item and per-level coin win rewards grouped into two nested
 * serializable structs.
 */
using VelvoVik.Core.Model.Config.Roots;
using UnityEngine;

namespace AldeTix.Core.Service.Config 
{
	[System.Serializable]
	public class InitConfigBalancing : AbstractConfigRoot
	{
        public int startingCoins ;
		public int maxBoosterQuantity ;
		public int mapObjectChangePrice;
		public Hearts hearts;
		public CoinWinRewards coinWinRewards;


		[System.Serializable]
		public struct Hearts
		{
			public int maxLives;
			public int heartRefillCost;
			public int secondsForNextHeart;
		}

		[System.Serializable]
		public struct CoinWinRewards
		{
			public int perSlicers;
			public int perBomb;
			public int perRainbow;
			public int levelNormal;
			public int levelHard;
			public int levelClanNormal;
			public int levelClanHard;
		}
	}
}
