/*
 * INotificationService that does nothing. Every send returns -1 as a gated NotificationService
 * send does, the push token is null, and cancel, clear, register and unregister have no effect.
 */
using notifications.api;
using System;

namespace VelvoVik.Core.Service.Notifications
{
    public class NullNotificationService : INotificationService
    {
        /// <summary>
        /// Never raised, so handlers attached here never run.
        /// </summary>
        public event Action<string> OnRegistered;

        public string GetPushToken()
        {
            return null;
        }

        public int Send(string title, string message, DateTime time)
        {
            return -1;
        }

        public int Send(string title, string message, DateTime time, Action<NotificationWrapper> initializer)
        {
            return -1;
        }

        public int Send(RepeatInterval repeatInterval, string title, string message, DateTime time)
        {
            return -1;
        }

        public int Send(RepeatInterval repeatInterval, string title, string message, DateTime time, Action<NotificationWrapper> initializer)
        {
            return -1;
        }

        public void Cancel(int id)
        {

        }

        public void CancelAllLocal()
        {

        }

        public void Clear()
        {

        }

        public void Register()
        {

        }

        public void Unregister()
        {

        }
    }
}
