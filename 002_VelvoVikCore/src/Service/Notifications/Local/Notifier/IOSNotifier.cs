/*
 * Sends through the notification service, using the iOS message as both title and body, with no
 * extra wrapper setup.
 */
namespace VelvoVik.Core.Service.Notifications.Local.Notifier
{
    public class IOSNotifier : BaseNotifier
    {
        public override void Send(NotificationDatePair notification)
        {
            notificationService.Send(
                notification.data.IOS.message,
                notification.data.IOS.message,
                notification.date);
        }
    }
}
