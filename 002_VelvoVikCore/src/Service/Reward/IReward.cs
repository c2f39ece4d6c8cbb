/*
 * Contract for a reward applied by count, optionally with a bonus identifier.
 */
namespace VelvoVik.Core.Service.Reward
{
    public interface IReward
    {
        void Apply(int count);
        
        void ApplyBonus(int count, string bonusID);
    }
}
