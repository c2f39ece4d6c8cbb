/*
 * Local notification that can always be queued, regardless of game state, and is scheduled a fixed
 * secondsToDelay after the given time; for example, 86400 places it one day later.
 */
using VelvoVik.Core.Service.Notifications.Local;
using System;
using AldeTix.Core;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;


namespace VelvoVik.Core.Service.Notifications.Local
{
    [CreateAssetMenu(fileName = "DailyBonusNotification", menuName = "UC/Service/Notifications/Local/DailyBonusNotification")]
    public class DailyBonusNotification : BaseNotification
    {
        [SerializeField]
        private float secondsToDelay;

        public override bool CanQueue => true;

        public override DateTime GetInitialQueueTime(DateTime now)
        {
            return now.AddSeconds(secondsToDelay);
        }
    }
}
