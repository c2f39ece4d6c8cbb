using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Model.Config.Roots
{
    /// <summary>
    /// Local notifications: the ids allowed to be queued and the daily window ("hh:mm:ss") they
    /// are moved into.
    /// </summary>
    [Serializable]
    public class NotificationsConfig : AbstractConfigRoot
    {
        public string queueStartTime;
        public string queueEndTime;
        public List<string> localNotifications;
    }
}
