/*
 * Allows this local notification only when a quest is active and the stored star count covers its
 * cost. CanQueue recomputes the shared delay field, which GetInitialQueueTime adds to now, so
 * CanQueue must be read before it.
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
    [CreateAssetMenu(fileName = "TaskEnergyNotification", menuName = "UC/Service/Notifications/Local/TaskEnergyNotification")]
    public class TaskEnergyNotification : BaseNotification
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
            // Reset on each call so a delay from an earlier check never carries over.
            delay = 0f;
            var affordable = false;

            var questID = ServiceLocator.UserState.Quests.GetActiveQuest();
            if (!string.IsNullOrEmpty(questID))
            {
                var description = QuestsTool.Instance.QuestsInfoProvider.GetDescription(questID);

                if(GameData.Stars >= description.Cost)
                {
                    affordable = true;
                    // Looks up this notification's config entry by ID. A result equal to the
                    // default value counts as no entry and leaves the config delay at zero.
                    var notificationInfo = ServiceLocator.Config.Get<NotificationsConfig>().data.Find(x => x.id == ID);
                    if (!notificationInfo.Equals(default(NotificationInfo)))
                    {
                        // Example: secondsToDelay 60 with a config delay of 3600 places the
                        // notification 3660 s after now.
                        delay = notificationInfo.delayInSeconds;
                    }
                }
            }

            // The config delay is added to the asset's own delay. If the quest is not affordable,
            // or no quest is active, it does not queue.
            delay = secondsToDelay + delay;
            return affordable && delay > 0;
        }
    }
}
