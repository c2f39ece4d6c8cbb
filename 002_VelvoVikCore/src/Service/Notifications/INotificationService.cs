using System;
using notifications.api;
using UnityEngine;

namespace VelvoVik.Core.Service.Notifications {
    /// <summary>
    /// Local sends return an int ID that Cancel accepts later.
    /// </summary>
    public interface INotificationService : ISharedService {
        /// <summary>
        /// Raised when a device is registered for push notifications
        /// </summary>
        event Action<string> OnRegistered;

        /// <summary>
        /// Gets the current push notification token. If there is no token, fetches a new one
        /// </summary>
        /// <returns></returns>
        string GetPushToken();

        /// <summary>
        /// Sends a local notification for the current user device
        /// </summary>
        /// <param name="title">Notification title</param>
        /// <param name="message">Notification message</param>
        /// <param name="time">Notification time</param>
        /// <returns>ID of the notification</returns>
        int Send(string title, string message, DateTime time);

        /// <summary>
        /// Sends a local notification for the current user device
        /// </summary>
        /// <param name="title">Notification title</param>
        /// <param name="message">Notification message</param>
        /// <param name="time">Notification time</param>
        /// <param name="initializer">Invoked when the notification is initialized with values. This allows
        /// functionality to set platform specific notification titles and body, etc.</param>
        /// <returns>ID of the notification</returns>
        int Send(string title, string message, DateTime time, Action<NotificationWrapper> initializer);
        
        /// <summary>
        /// Sends a repeating local notification for the current user device
        /// </summary>
        /// <param name="repeatInterval">The interval at which to repeat this notification</param>
        /// <param name="title">Notification title</param>
        /// <param name="message">Notification message</param>
        /// <param name="time">Notification time</param>
        /// <returns>ID of the notification</returns>
        int Send(RepeatInterval repeatInterval, string title, string message, DateTime time);
        
        /// <summary>
        /// Sends a repeating local notification for the current user device
        /// </summary>
        /// <param name="repeatInterval">The interval at which to repeat this notification</param>
        /// <param name="title">Notification title</param>
        /// <param name="message">Notification message</param>
        /// <param name="time">Notification time</param>
        /// <param name="initializer">Invoked when the notification is initialized with values. This allows
        /// functionality to set platform specific notification titles and body, etc.</param>
        /// <returns>ID of the notification</returns>
        int Send(RepeatInterval repeatInterval, string title, string message, DateTime time,
            Action<NotificationWrapper> initializer);

        /// <summary>
        /// Cancels a notification
        /// </summary>
        /// <param name="id">ID of the notification to cancel</param>
        void Cancel(int id);
        
        /// <summary>
        ///  Cancels all registered local notifications for the calling app
        /// </summary>
        void CancelAllLocal();

        /// <summary>
        /// Clears notifications from the notification center
        /// </summary>
        void Clear();
        
        /// <summary>
        /// Registers this device for push notifications
        /// </summary>
        void Register();
        
        /// <summary>
        /// Unregisters this device for push notifications
        /// </summary>
        void Unregister();
    }
}
