/*
 * Notification aimed at a fixed offset after install. It can be queued only while the time since
 * install, taken from the injected user sessions, is still below secondsToDelay, and it fires when
 * that offset is reached.
 */
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;
using static VelvoVik.Core.Utilities.DateTime;

namespace VelvoVik.Core.Service.Notifications.Local
{
    [CreateAssetMenu(fileName = "SinceInstallNotification", menuName = "UC/Service/Notifications/Local/SinceInstallNotification")]
    public class SinceInstallNotification : BaseNotification
    {
        [SerializeField]
        private long secondsToDelay;

        [Inject]
        private IUserStateService user;

        public override bool CanQueue
        {
            get
            {
                return SecondsSinceInstall < secondsToDelay;
            }
        }

        private long SecondsSinceInstall
        {
            get
            {
                return GetUnixTime() - user.Sessions.InstallDate;
            }
        }

        public override System.DateTime GetInitialQueueTime(System.DateTime now)
        {
            // With secondsToDelay 86400 and SecondsSinceInstall 3600, it fires 82800 seconds after
            // now.
            return now.AddSeconds(secondsToDelay - SecondsSinceInstall);
        }
    }
}
