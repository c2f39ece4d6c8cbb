/*
 * Local notification service where both send methods return an int, matching the int id that
 * CancelNotification takes; it also covers clearing, info lookup, and push registration whose
 * callback receives a string.
 */
using System;

namespace notifications.api.service
{
    public interface INotificationService
    {
        int SendNotification(NotificationWrapper wrapper);
        int SendRepeatingNotification(NotificationWrapper wrapper, RepeatInterval repeatInterval);
        void CancelNotification(int id);
        void ClearNotifications();
        void CancelAllLocalNotifications();
        NotificationInfo GetNotificationInfo();

        // Push Notifications
        void RegisterForRemoteNotifications(Action<string> registeredCallback);

        void UnregisterForRemoteNotifications();
        string GetPushToken();
    }
}
