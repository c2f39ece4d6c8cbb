/*
 * Wraps the external notification provider and gates every send on two flags. enabled mirrors the
 * persisted setting, and registered becomes true only once the provider reports a push token
 * through OnRegistered. That callback stores the token on the backend as "deviceToken" once the
 * backend future has a value, and it sets up the Android channels. Turning the setting off cancels
 * local notifications and unregisters, which clears the backend token; turning it on registers
 * again. Sends return the provider's ID, or -1 when gated.
 */
using gs;
using VelvoVik.Core.Model;
using VelvoVik.Core.Utilities;
using notifications.api;
using notifications.api.service;
using System;
using System.Collections.Generic;
using System.Linq;
using DateTime = System.DateTime;
using Zenject;

namespace VelvoVik.Core.Service.Notifications
{
    public sealed class NotificationService : INotificationService
    {
        private readonly notifications.api.service.INotificationService provider;
        private readonly INotificationSettings settings;
        /// <summary>
        /// Cached copy of settings.enabled, compared in OnSettingsChanged so that only a real flip
        /// triggers work.
        /// </summary>
        private bool enabled;
        /// <summary>
        /// Set only inside the OnRegistered callback, so every send between Register and the
        /// provider's callback returns -1.
        /// </summary>
        private bool registered;

        private Future<Client> futureBackend;

        public event Action<string> OnRegistered;

        [Inject]
        public NotificationService(notifications.api.service.INotificationService provider, Future<Client> futureBackend, INotificationSettings settings, List<ChannelInformation> androidChannels, string defaultAndroidChannelName)
        {
            this.provider = provider;
            this.settings = settings;
            this.futureBackend = futureBackend;

            enabled = settings.enabled;
            settings.AddListener(OnSettingsChanged);

            // Register passes the event's current delegate to the provider, so a handler added
            // after Register is called is not part of that call.
            OnRegistered += token =>
            {
                registered = true;

                // Update backend with the token it has
                futureBackend.WithValue(backend => backend.SetIdentifier("deviceToken", token));

                // The provider must be the concrete notifications.api.Notifications class, which
                // is what NotificationServiceInstaller binds; any other type gives null here.
                IAndroidService androidService = (provider as notifications.api.Notifications).AndroidService;
                SetupAndroidChannels(androidService, defaultAndroidChannelName, androidChannels);
            };
        }

        public string GetPushToken()
        {
            return provider.GetPushToken();
        }

        public int Send(string title, string message, DateTime time)
        {
            return Send(title, message, time, null);
        }

        public int Send(string title, string message, DateTime time, Action<NotificationWrapper> initializer)
        {
            return DoSend(provider.SendNotification, title, message, time, initializer);
        }

        public int Send(RepeatInterval repeatInterval, string title, string message, DateTime time)
        {
            return Send(repeatInterval, title, message, time, null);
        }

        public int Send(RepeatInterval repeatInterval, string title, string message, DateTime time, Action<NotificationWrapper> initializer)
        {
            return DoSend(n => provider.SendRepeatingNotification(n, repeatInterval), title, message, time, initializer);
        }

        public void Cancel(int id)
        {
            provider.CancelNotification(id);
        }

        public void CancelAllLocal()
        {
            provider.CancelAllLocalNotifications();
        }

        public void Clear()
        {
            provider.ClearNotifications();
        }

        public void Register()
        {
            if (!registered)
            {
                // Once registered, repeated calls do nothing; calls made before the callback
                // arrives each ask the provider again.
                provider.RegisterForRemoteNotifications(OnRegistered);
            }
        }

        public void Unregister()
        {
            if (registered)
            {
                registered = false;

                provider.UnregisterForRemoteNotifications();
                // Writing an empty string replaces the stored token on the backend.
                futureBackend.WithValue(backend => backend.SetIdentifier("deviceToken", string.Empty));
            }
        }

        private int DoSend(Func<NotificationWrapper, int> function, string title, string message, DateTime time, Action<NotificationWrapper> initializer)
        {
            // -1 means "not sent", the same value NullNotificationService returns for every send.
            if (enabled && registered)
            {
                var n = new NotificationWrapper(title, message, time);
                // The overloads without an initializer pass null here.
                initializer.SafeInvoke(n);
                return function(n);
            }

            return -1;
        }

        private void OnSettingsChanged(Observable target)
        {
            // Listener calls that leave the value unchanged do nothing.
            if (enabled != settings.enabled)
            {
                if (!settings.enabled)
                {
                    // Turning off cancels the pending local notifications as well as push. Turning
                    // on only registers; local ones come back at the scheduler's next pause.
                    CancelAllLocal();
                    Unregister();
                }
                else
                {
                    Register();
                }

                enabled = settings.enabled;
            }
        }

        private void SetupAndroidChannels(IAndroidService androidService, string defaultChannel, List<ChannelInformation> androidChannels)
        {
            androidService.CreateDefaultChannel(defaultChannel, null);

            foreach (var channel in androidChannels)
            {
                androidService.CreateChannelGroup(channel);
            }

            var existingChannels = androidService.GetNotificationChannels();
            if (existingChannels != null)
            {
                // Keeps "default-channel" and every configured ID and deletes each other existing
                // channel: with existing {default-channel, promo, old} and configured {promo},
                // only old is deleted.
                var staleChannels = existingChannels.Where(c => c.channelId != "default-channel" && androidChannels.All(a => c.channelId != a.channelId));

                foreach (var channel in staleChannels)
                {
                    androidService.DeleteChannelGroup(channel.channelId);
                }
            }
        }
    }
}
