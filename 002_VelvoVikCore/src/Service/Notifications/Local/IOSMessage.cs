/*
 * Serializable holder for the message text of an iOS notification.
 */
using System;

namespace VelvoVik.Core.Service.Notifications.Local
{
    [Serializable]
    public class IOSMessage
    {
        public string message;
    }
}
