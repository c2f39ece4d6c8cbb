/*
 * Shared base for platform notifiers. Cancelling goes straight to the injected notification
 * service, and each subclass decides how to send.
 */
using Zenject;

namespace VelvoVik.Core.Service.Notifications.Local.Notifier
{
    public abstract class BaseNotifier : INotifier
    {
        [Inject]
        protected INotificationService notificationService;

        public void CancelAllLocal()
        {
            notificationService.CancelAllLocal();
        }

        public abstract void Send(NotificationDatePair notification);
    }
}
