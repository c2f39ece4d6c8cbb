/*
 * Binds the EOC leaderboard services, data service first, since the other service reads it from
 * the registry when constructed.
 */
namespace AldeTix.Scripts.EndOfContent
{
    public class LeaderboardDataConfig : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind(new EndOfContentLeaderboardDataService());
            ServiceRegistry.Bind(new EndOfContentLeaderboardService());
        }
    }
}
