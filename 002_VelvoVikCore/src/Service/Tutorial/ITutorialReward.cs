/*
 * Tutorial reward applied by count, like IReward but with no bonus.
 */
namespace VelvoVik.Core.Service.Tutorial
{
    public interface ITutorialReward
    {
        void Apply(int count);
    }
}
