/*
 * Persisted notification preference, stored under the "enabled" key. It reads as true when nothing
 * has been saved yet.
 */
using VelvoVik.Core.Model;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;
using UnityEngine;
using UnityEngine.UI;

namespace VelvoVik.Core.Service.Notifications
{
    public sealed class NotificationSettings : PersistableStateHandler, INotificationSettings
    {
        private const string ENABLED = "enabled";

        public bool enabled
        {
            get
            {
                return GetValue(ENABLED, true);
            }
            set
            {
                SetValue(ENABLED, value);
            }
        }
    }
}
