/*
 * Persists end-of-content progress under the "end-of-content" key: win streak, active flag,
 * claimed milestone count, identifier, reward-collected flag, and a child handler for finished
 * levels. Integers are stored as long and cast back to int on read. Setup creates the
 * finished-levels child, so FinishedLevels and Reset need Setup to have run first.
 */
using System.Collections.Generic;
using VelvoVik.Core.State;
using AldeTix.Core.Service.Config;
using UnityEngine;

namespace AldeTix.Core.Service.State
{
    public class EndOfContentState : StateHandler
    {
        const string WIN_STREAK = "win-streak";
        const string EOC_ACTIVE = "eoc-status";
        const string EOC_CLAIMED_MILESTONES = "eoc-claimed-milestones";
        const string EOC_ID = "eoc-Id";
        const string EOC_REWARD_COLLECTED = "eoc-reward-collected";

        public EocFinishedLevelData FinishedLevels {get; private set;}

        public override void Setup(IDictionary<string, object> topLevelState) {
            base.Setup(topLevelState);
            FinishedLevels = CreateHandler<EocFinishedLevelData>();
        }

        public override string Key
        {
            get
            {
                return "end-of-content";
            }
        }

        public int WinStreak
        {
            get
            {
                // Reads with a long default because the value is written as long; a missing key
                // yields 0.
                return (int)GetValue(WIN_STREAK, 0L);
            }
            set
            {
                value = Mathf.Min( value, 3 ); // win streak is capped at 3.
                // For example, setting 5 stores 3; only an upper bound is applied, so values below
                // 3 pass through unchanged.
                SetValue(WIN_STREAK, (long)value);
            }
        }

        public bool EocActive
        {
            get
            {
                return GetValue(EOC_ACTIVE, false);
            }
            set
            {
                SetValue(EOC_ACTIVE, value);
            }
        }

        public int ClaimedMilestoneRewardsCount
        {
            get
            {
                return (int)GetValue(EOC_CLAIMED_MILESTONES, 0L);
            }
            set
            {
                SetValue(EOC_CLAIMED_MILESTONES, (long)value);
            }
        }

        public string EocId
        {
            get
            {
                return GetValue(EOC_ID, string.Empty);
            }
            set
            {
                SetValue(EOC_ID, value);
            }
        }

        public bool EocRewardCollected
        {
            get
            {
                return GetValue(EOC_REWARD_COLLECTED, false);
            }
            set
            {
                SetValue(EOC_REWARD_COLLECTED, value);
            }
        }

        /// <summary>
        /// Clears streak, active flag, finished levels and milestone count; EocId and
        /// EocRewardCollected are left as they are.
        /// </summary>
        public void Reset()
        {
            WinStreak = 0;
            EocActive = false;
            FinishedLevels.Reset();
            ClaimedMilestoneRewardsCount = 0;
        }

        /// <summary>
        /// Creates a child handler sharing this handler's listener callback, state and children
        /// collection.
        /// </summary>
        T CreateHandler<T>() where T : StateHandler
        {
            return factory.CreateAndRegisterAsChild<T>(NotifyListenersCallback, state, children);
        }
    }
}
