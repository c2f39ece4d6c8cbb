/*
 * Registers for push notifications on Start when startImmediately is set and the saved setting is
 * enabled. With startImmediately off, other code can call RegisterIfEnabled later.
 * NotificationService ignores the call once registered.
 */
using VelvoVik.Core.Component;
using Zenject;
using UnityEngine;

namespace VelvoVik.Core.Service.Notifications
{
    public sealed class RegisterNotifications : UnityCoreBehaviour
    {
        [Inject] private INotificationService notificationService;
        [Inject] private INotificationSettings settings;

        [SerializeField]
        private bool startImmediately = true;

        public void Start()
        {
            if (startImmediately)
            {
                RegisterIfEnabled();
            }
        }

        public void RegisterIfEnabled()
        {
            if (settings.enabled)
            {
                notificationService.Register();
            }
        }
    }
}
