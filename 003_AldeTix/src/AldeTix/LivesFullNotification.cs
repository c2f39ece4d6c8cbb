/*
 * Schedules a local notification for when lives should be back to full. Reading CanQueue
 * recomputes the shared delay field: the time to refill the missing lives plus a fixed base delay.
 * Queuing is allowed only when that sum is positive. GetInitialQueueTime adds the stored delay to
 * now, so CanQueue must be read first.
 */
using System;
using AldeTix.Core;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;
using VelvoVik.Core.Service.Notifications.Local;

namespace AldeTix
{
    [CreateAssetMenu(fileName = "LivesFullNotification", menuName = "UC/Service/Notifications/Local/LivesFullNotification")]
    public class LivesFullNotification : BaseNotification
    {
        [SerializeField]
        private float secondsToDelay;

        private float delay;

        public override bool CanQueue => CanShowNotification();

        public override DateTime GetInitialQueueTime(DateTime now)
        {
            return now.AddSeconds(delay);
        }

        private bool CanShowNotification()
        {
            delay = 0f;
            var heartsConfig = ServiceLocator.Config.Get<InitConfigBalancing>().hearts;

            int diff = heartsConfig.maxLives - GameData.Lives;
            if (diff > 0)
            {
                // Example: max 5 lives, 3 lives, timer at 120 s and 1800 s per heart gives 120 + 1
                // × 1800 = 1920 s.
                delay = (float)(Singleton<GameManager>.Instance.HeartTimer.TotalSeconds + (diff - 1) * heartsConfig.secondsForNextHeart);
            }

            delay = secondsToDelay + delay;
            return delay > 0;
        }
    }
}
