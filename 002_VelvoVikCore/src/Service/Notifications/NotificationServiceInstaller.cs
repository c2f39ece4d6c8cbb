/*
 * Binds NotificationService's dependencies: a provider built from the platform app ID, the Android
 * channel list and the default channel name. Each binding is limited to INotificationService
 * consumers, so the bare string and list bindings do not leak into other injections. The base
 * installer then binds the service and its settings.
 */
using VelvoVik.Core.Config;
using VelvoVik.Core.Service.Installers;
using notifications.api;
using notifications.api.service;
using System.Collections.Generic;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Notifications
{
    [CreateAssetMenu(fileName = "NotificationServiceInstaller", menuName = "UC/Service/Installers/NotificationService")]
    public sealed class NotificationServiceInstaller : ServiceWithSettingsInstaller<INotificationService, NotificationService, NotificationServiceInstaller, INotificationSettings, NotificationSettings>
    {
        [SerializeField, Header("Android Settings")]
        private List<ChannelInformation> androidChannels;

        [SerializeField]
        private string defaultAndroidChannelName;

        protected override void BindDependencies()
        {
            Container
                .Bind<notifications.api.service.INotificationService>()
                .FromResolveGetter<PlatformData>(platformData =>
                {
                    // int.Parse throws FormatException unless appId is integer text, and it fails
                    // when the provider is first resolved.
                    return new notifications.api.Notifications(int.Parse(platformData.appId), null);
                })
                .AsSingle()
                .WhenInjectedInto<INotificationService>();

            Container
                .BindInstance(androidChannels)
                .WhenInjectedInto<INotificationService>();

            Container
                .BindInstance(defaultAndroidChannelName)
                .WhenInjectedInto<INotificationService>();

            base.BindDependencies();
        }
    }
}
