/*
 * Adds each reward in a list to stored counts. Coins, lives and four booster counters are
 * increased directly on GameData fields, while three powerup types are read and written back
 * through PowerupHelper.
 */
using System;
using System.Collections.Generic;
using AldeTix.Scripts.UI.Rewards;
using UnityEngine;
using Object = System.Object;

namespace AldeTix.Scripts.EndOfContent.Rewards
{
	public class RewardProvider
	{
		public RewardProvider()
		{
		
		}

		public void ApplyRewardToUser(List<RewardData> rewardsList)
		{
			foreach (var l in rewardsList)
			{
				int amount = (int)l.Amount;
				switch (l.RewardType)
				{
					case RewardType.Coins:
						GameData.Coins += amount;
						break;
					case RewardType.Hammer:
						GameData.HammerBoosterCount += amount;
						break;
					case RewardType.Grater:
						GameData.GraterBoosterCount += amount;
						break;
					case RewardType.RollingPin:
						GameData.RollingPinBoosterCount += amount;
						break;
					case RewardType.Whisk:
						GameData.WhiskBoosterCount += amount;
						break;
					case RewardType.Bomb:
						// Powerup counts have no field to add to here, so the current count is
						// read, increased and set again.
						PowerupHelper.SetPowerupCount(PowerupType.Bomb,
							PowerupHelper.GetPowerupCount(PowerupType.Bomb) + amount);
						break;
					case RewardType.Slicer:
						PowerupHelper.SetPowerupCount(PowerupType.Slicer,
							PowerupHelper.GetPowerupCount(PowerupType.Slicer) + amount);
						break;
					case RewardType.Rainbow:
						PowerupHelper.SetPowerupCount(PowerupType.Rainbow,
							PowerupHelper.GetPowerupCount(PowerupType.Rainbow) + amount);
						break;
					case RewardType.Life:
						GameData.Lives += amount;
						break;
					default:
						// An unhandled reward type throws partway through the loop, so rewards
						// earlier in the list stay applied.
						throw new ArgumentOutOfRangeException();
				}
			}
		}
	}
}
