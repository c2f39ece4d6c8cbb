/*
 * Declares reward creation by type name and applying rewards or bonuses with counts.
 */
using VelvoVik.Core.Service.Reward;

namespace VelvoVik.Core.Service
{
	public interface IRewardService : ISharedService
	{
		IReward Create(string rewardType);
		void Apply(string rewardType, int count);
		void ApplyBonus(string rewardType, int count, string bonusID);
	}
}
