/*
 * Persists the selected PVP event id and the final-reward claim flag as keyed values of the base
 * handler. An unset id reads as an empty string, which the service treats as no event selected,
 * and an unset flag reads as false.
 */
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Service.PVP
{
    public sealed class PVPState : PersistableStateHandler
	{
        public string eventID
        {
            get { return GetValue<string>(EVENT_ID, string.Empty); }
            set { SetValue<string>(EVENT_ID, value); }
        }

        public bool claimedFinalReward
        {
            get { return GetValue<bool>(CLAIMED_FINAL_REWARD, false); }
            set { SetValue<bool>(CLAIMED_FINAL_REWARD, value); }
        }

        private const string EVENT_ID = "eventID";
        private const string CLAIMED_FINAL_REWARD = "claimedFinalReward";
    }
}
