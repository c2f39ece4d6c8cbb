/*
 * Mutable pairing of a notification and its delivery time; the scheduler overwrites date in place.
 */
using System;

namespace VelvoVik.Core.Service.Notifications.Local
{
    public sealed class NotificationDatePair
    {
        public DateTime date;
        public INotification data;
    }
}
