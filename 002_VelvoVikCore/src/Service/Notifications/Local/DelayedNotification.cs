/*
 * Notification asset that can always be queued and fires a fixed, inspector-set number of seconds
 * after the queue is built, for example one hour for 3600.
 */
using UnityEngine;

namespace VelvoVik.Core.Service.Notifications.Local
{
    [CreateAssetMenu(fileName = "DelayedNotification", menuName = "UC/Service/Notifications/Local/DelayedNotification")]
    public class DelayedNotification : BaseNotification
    {
        [SerializeField]
        private float secondsToDelay;

        public override bool CanQueue { get { return true; } }

        public override System.DateTime GetInitialQueueTime(System.DateTime now)
        {
            return now.AddSeconds(secondsToDelay);
        }
    }
}
