/*
 * Binds a service that picks the continue-game balancing entry for the number of continues the
 * current game has used, reading the table from config on every access.
 */
using AldeTix.Core.Service;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;

namespace AldeTix.Services
{
    public class ContinueGameConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind<ContinueGameDataService>(new ContinueGameDataService());
        }
    }

    public class ContinueGameDataService : BaseService
    {
        private ContinueGameDataBalancingData[] continueGameDataBalancingData =>
            ServiceLocator.Config.Get<ContinueGameDataBalancing>().data;

        /// <summary>
        /// Indexes the table by continues used and falls back to the last entry past its end: with
        /// three entries, counts 0 to 2 pick their own entry and 5 picks the third. The table must
        /// hold at least one entry.
        /// </summary>
        private ContinueGameDataBalancingData GetContinueDataForAmountUsed(int continuesUsed)
        {
            if (continuesUsed < continueGameDataBalancingData.Length)
            {
                return continueGameDataBalancingData[continuesUsed];
            }

            return continueGameDataBalancingData[continueGameDataBalancingData.Length - 1];
        }

        public ContinueGameDataBalancingData GetCurrentContinueData()
        {
            return GetContinueDataForAmountUsed(Contexts.sharedInstance.gameState.continuesUsed.Value);
        }
    }
}
