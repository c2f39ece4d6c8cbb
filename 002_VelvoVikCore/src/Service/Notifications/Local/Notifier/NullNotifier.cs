/*
 * Notifier that schedules nothing and only writes each call to the injected logger. Send logs the
 * Android title and message, so every notification needs Android data even on platforms that use
 * this notifier.
 */
using VelvoVik.Core.Service.Logging;
using Zenject;

namespace VelvoVik.Core.Service.Notifications.Local.Notifier
{
    public class NullNotifier : INotifier
    {
        [Inject]
        private ILogger logger;

        public void CancelAllLocal()
        {
            logger.Info("Local Notifications => CancelAllLocal called");
        }

        public void Send(NotificationDatePair notification)
        {
            logger.Info("Local Notifications => Send called : title - {0} | message - {1} | date - {2}",
                notification.data.Android.title,
                notification.data.Android.message, 
                notification.date.ToString());
        }
    }
}
