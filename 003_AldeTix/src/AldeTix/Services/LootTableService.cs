/*
 * Requests a reward for a named loot table through reward.getReward and hands the caller a list of
 * RewardData. A backend error or an r.msg reply is logged and produces an empty list, so onRewards
 * is still called once the response arrives.
 */
using System;
using System.Collections.Generic;
using gs;
using gs.data;
using VelvoVik.Core.Utilities;
using AldeTix.Scripts.UI.Rewards;
using AldeTix.Taxonomy;

namespace AldeTix.Services
{
	using Data = gs.data.Data;

	public class LootTableService : BaseService
	{
		private gs.Client backend;
		[Zenject.Inject]
		public LootTableService(Future<gs.Client> futureBackend)
		{
			futureBackend.WithValue(be => this.backend = be);
		}

		public void GetRewards(string table, Action<IEnumerable<RewardData>> onRewards)
		{
			this.backend.AsyncOp("reward.getReward", Data.Obj("rewardId", table), delegate(IDictionary<string, object> result)
			{
				HandleResult(result, onRewards);
			});
			
		}

		private void HandleResult(IDictionary<string, object> result, Action<IEnumerable<RewardData>> onRewards)
		{
			if (Data.Has(result, "_error"))
			{
				ClanDebug.LogError(Data.Get<string>(result, "_error.message"));
				onRewards.Invoke(Array.Empty<RewardData>());
			}
			else if (Data.Has(result, "r.msg")) {
				ClanDebug.LogError(Data.Get<string>(result, "r.msg"));
				onRewards.Invoke(Array.Empty<RewardData>());
			}
			else
			{
				
				// A successful reply carries one r.id and r.value pair. A type that maps to
				// Unknown is dropped, so the list holds zero or one rewards.
				var rewardType = Data.Get<string>(result, "r.id");
				var rewardAmount = (int)Data.Get<int>(result, "r.value");
				var rewardData = new RewardData(RewardTypeHelper.GetRewardTypeFromString(rewardType), rewardAmount);
				var rewardList = new List<RewardData>();
				if (rewardData.RewardType != RewardType.Unknown)
				{
					rewardList.Add(rewardData);
				}
				onRewards.Invoke(rewardList);
			}
		}
	}
}
