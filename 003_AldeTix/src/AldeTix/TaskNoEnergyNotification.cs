/*
 * Allows this local notification for an active quest whose cost exceeds the stored star count, and
 * refuses it once the cost is covered. CanQueue sets the delay field that GetInitialQueueTime adds
 * to now, so CanQueue must be read first.
 */
using Selrolor.AldeTix.QuestsTool;
using System;
using AldeTix.Core;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;
using VelvoVik.Core.Service.Notifications.Local;

namespace AldeTix
{
    [CreateAssetMenu(fileName = "TaskNoEnergyNotification", menuName = "UC/Service/Notifications/Local/TaskNoEnergyNotification")]
    public class TaskNoEnergyNotification : BaseNotification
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

            var questID = ServiceLocator.UserState.Quests.GetActiveQuest();
            if (!string.IsNullOrEmpty(questID))
            {
                var description = QuestsTool.Instance.QuestsInfoProvider.GetDescription(questID);
                if (GameData.Stars >= description.Cost)
                {
                    // The quest is already affordable, so no notification is queued and the delay
                    // stays at zero.
                    return false;
                }

                if (GameData.Stars < description.Cost)
                {
                    var notificationInfo = ServiceLocator.Config.Get<NotificationsConfig>().data.Find(x => x.id == ID);
                    if (!notificationInfo.Equals(default(NotificationInfo)))
                    {
                        delay = notificationInfo.delayInSeconds;
                    }
                }
            }

            // With no active quest the config lookup is skipped, so only secondsToDelay counts and
            // the notification queues whenever that value is positive.
            delay = secondsToDelay + delay;
            return delay > 0;
        }
    }
}
