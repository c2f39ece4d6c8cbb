/*
 * Sends a queued notification through the notification service using its Android title and
 * message. The channel ID and image URL are added to the wrapper only when they are non-empty.
 */
using notifications.api;

namespace VelvoVik.Core.Service.Notifications.Local.Notifier
{
    public class AndroidNotifier : BaseNotifier
    {
        public override void Send(NotificationDatePair notification)
        {
            // NotificationService runs this on the new wrapper before dispatch, but only when it
            // is enabled and registered; otherwise it is never called.
            System.Action<NotificationWrapper> optionalFunction = delegate (NotificationWrapper wrapper)
            {
                if (!string.IsNullOrEmpty(notification.data.Android.channelID))
                {
                    wrapper.AddAndroidChannelId(notification.data.Android.channelID);
                }
                if (!string.IsNullOrEmpty(notification.data.Android.imageURL))
                {
                    wrapper.AddAndroidImage(notification.data.Android.imageURL);
                }
            };

            notificationService.Send(
                notification.data.Android.title,
                notification.data.Android.message,
                notification.date,
                optionalFunction);
        }
    }
}
