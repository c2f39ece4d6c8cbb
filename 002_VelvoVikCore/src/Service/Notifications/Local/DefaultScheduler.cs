/*
 * Schedules local notifications each time the app is paused. The constructor first cancels any
 * pending local notifications. It then waits until the AppInitialized blockade lifts before
 * reading the queue window from NotificationsConfig and subscribing OnPause, so the window times
 * are always set before any pause is handled. On each pause event everything pending is cancelled.
 * On a real pause, CreateQueue keeps the allowed notifications, stamps each with its start time,
 * sorts by that time and moves each into the window, and each pair then goes to the injected
 * notifier.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Notifications.Local;
using VelvoVik.Core.Service.Notifications.Local.Notifier;
using System;
using System.Collections.Generic;
using System.Linq;
using Zenject;
using static VelvoVik.Core.Service.Blockade.BlockadeType;

namespace VelvoVik.Core.Service.Notifications.Local
{
    public class DefaultScheduler : IScheduler
    {
        IConfigService configService;
        INotifier notifier;

        [Inject]
        public DefaultScheduler(IEventService eventService, IConfigService configService, IBlockadeService blockade, INotifier provider)
        {
            this.configService = configService;
            this.notifier = provider;

            provider.CancelAllLocal();

            blockade.WhenNotBlocked(AppInitialized, true, () =>
            {
                var notifConfig = configService.Get<NotificationsConfig>();
                // TimeSpan.Parse takes time-of-day text such as "09:00" and throws on malformed
                // config.
                QueueEnableTime = TimeSpan.Parse(notifConfig.queueStartTime);
                QueueDisableTime = TimeSpan.Parse(notifConfig.queueEndTime);

                eventService.Persistent.AddEventHandler<ApplicationPauseEvent>(OnPause);
            });
        }

        protected TimeSpan QueueEnableTime { get; private set; }
        protected TimeSpan QueueDisableTime { get; private set; }

        [Inject]
        protected IEnumerable<INotification> Notifications { get; private set; }

        protected virtual void OnPause(ApplicationPauseEvent gameEvent)
        {
            // This runs on resume too, so resuming clears the queue and each pause rebuilds it
            // without duplicates.
            notifier.CancelAllLocal();
            if (Notifications != null && gameEvent.paused)
            {
                QueueNotifications();
            }
        }

        protected virtual void QueueNotifications()
        {
            var queues = CreateQueue();

            foreach(var notif in queues)
            {
                notifier.Send(notif);
            }
        }

        protected virtual IEnumerable<NotificationDatePair> CreateQueue()
        {
            var now = DateTime.Now;
            // DateTime.Now is read once, so every notification shares one base time. Sorting uses
            // the unadjusted dates, so several notifications can end up on the same window start.
            return Notifications.Where(CanQueue)
                .Select(notif => new NotificationDatePair()
                {
                    date = notif.GetInitialQueueTime(now),
                    data = notif
                }).OrderBy(pair => pair.date)
                .Select(AdjustToQueueableHours);
        }

        protected virtual bool CanQueue(INotification data)
        {
            var config = configService.Get<NotificationsConfig>();
            // A notification is queued only if its ID is listed in config and it reports itself as
            // queueable.
            return config.localNotifications.Contains(data.ID) && data.CanQueue;
        }

        protected virtual NotificationDatePair AdjustToQueueableHours(NotificationDatePair pair)
        {
            var time = pair.date.TimeOfDay;

            //Test if time is before start then add until we are there
            if (time < QueueEnableTime)
            {
                // With a 09:00 start, 03:30 becomes 09:00 on the same day; times exactly on a
                // boundary stay unchanged.
                pair.date = pair.date.Date + QueueEnableTime;
            }
            else if (time > QueueDisableTime)
            {
                //Add a day then zero it out and add start time
                pair.date = pair.date.AddDays(1);
                // With a 21:00 end and a 09:00 start, 22:15 on day D becomes 09:00 on day D+1.
                pair.date = pair.date.Date + QueueEnableTime;
            }
            return pair;
        }
    }
}
