using VelvoVik.Core.Service.Notifications.Local.Notifier;
using VelvoVik.Core.Utilities.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Notifications.Local
{
    /// <summary>
    /// Wires the notifier, the notification assets and the scheduler type that is chosen in the
    /// inspector.
    /// </summary>
    [CreateAssetMenu(fileName = "LocalNotificationsInstaller", menuName = "UC/Service/Installers/LocalNotificationsInstaller")]
    public class LocalNotificationsInstaller : ScriptableObjectInstaller
    {
        [SerializeField, SelectType(typeof(IScheduler))]
        private string localSchedulerType;

        [SerializeField, WeakReferenceFilter(typeof(NotificationList))]
        private NotificationList availableLocalNotifications;

        public override void InstallBindings()
        {
            // The running platform's notifier; other platforms, such as the editors, only log.
            Container
                .Bind<INotifier>()
                .To(Application.platform == RuntimePlatform.Android ? typeof(AndroidNotifier)
                    : Application.platform == RuntimePlatform.IPhonePlayer ? typeof(IOSNotifier) : typeof(NullNotifier))
                .AsSingle();

            //Give the available notifications to the local notifications scheduler
            Container
                .Bind<IEnumerable<INotification>>()
                .FromMethod(context =>
                {
                    // Each asset is injected on resolve so that fields such as the user state are
                    // filled before CanQueue reads them.
                    availableLocalNotifications.Items.ForEach(n => Container.Inject(n));
                    return availableLocalNotifications.Items.Cast<INotification>();
                }).WhenInjectedInto<IScheduler>();


            //Set local notifications scheduler to given type - without this it is dependend on asm-csharp
            Container
                .Bind<IScheduler>()
                .To(Type.GetType(localSchedulerType))
                .AsSingle()
                .NonLazy();
        }
    }
}
