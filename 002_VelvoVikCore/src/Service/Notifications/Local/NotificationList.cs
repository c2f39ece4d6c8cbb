/*
 * Inspector-created asset listing the BaseNotification assets that the installer hands to the
 * scheduler.
 */
using VelvoVik.Core.Utilities;
using UnityEngine;

namespace VelvoVik.Core.Service.Notifications.Local
{
    [CreateAssetMenu(fileName = "NotificationList", menuName = "UC/Service/Notifications/Local/NotificationList")]
    public class NotificationList : ScriptableList<BaseNotification>
    {
    }
}
