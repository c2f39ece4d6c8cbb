// Stand-in for the device notifications plugin (notifications.api): no device shows anything; the
// service keeps and logs what is scheduled and cancelled.
using System;
using System.Collections.Generic;
using System.Linq;
using notifications.api.service;

namespace notifications.api
{
    [Serializable]
    public class ChannelInformation
    {
        public string channelId;
        public string channelName;
        public string channelDescription;
    }

    public struct NotificationInfo
    {
    }

    public class NotificationWrapper
    {
        public NotificationWrapper(string title, string message, DateTime time)
        {
            Title = title;
            Message = message;
            Time = time;
        }

        public int Id { get; internal set; }
        public string Title { get; private set; }
        public string Message { get; private set; }
        public DateTime Time { get; private set; }
        public RepeatInterval? Repeat { get; internal set; }
        public string AndroidChannelId { get; private set; }
        public string AndroidImage { get; private set; }

        public void AddAndroidChannelId(string channelId)
        {
            AndroidChannelId = channelId;
        }

        public void AddAndroidImage(string imageUrl)
        {
            AndroidImage = imageUrl;
        }
    }

    public class Notifications : INotificationService
    {
        private readonly List<NotificationWrapper> scheduled = new List<NotificationWrapper>();
        private int nextId = 1;
        private string pushToken;

        public Notifications(int appId, string senderId)
        {
            AndroidService = new LocalAndroidService();
        }

        public IAndroidService AndroidService { get; private set; }

        /// <summary>What is scheduled now.</summary>
        public IList<NotificationWrapper> Scheduled { get { return scheduled.AsReadOnly(); } }

        public int SendNotification(NotificationWrapper wrapper)
        {
            wrapper.Id = nextId++;
            scheduled.Add(wrapper);
            UnityEngine.Debug.Log("Notifications: scheduled #" + wrapper.Id + " '" + wrapper.Title + "' at " + wrapper.Time.ToString("u"));
            return wrapper.Id;
        }

        public int SendRepeatingNotification(NotificationWrapper wrapper, RepeatInterval repeatInterval)
        {
            wrapper.Repeat = repeatInterval;
            return SendNotification(wrapper);
        }

        public void CancelNotification(int id)
        {
            scheduled.RemoveAll(n => n.Id == id);
            UnityEngine.Debug.Log("Notifications: cancelled #" + id);
        }

        public void ClearNotifications()
        {
            UnityEngine.Debug.Log("Notifications: cleared shown notifications");
        }

        public void CancelAllLocalNotifications()
        {
            scheduled.Clear();
            UnityEngine.Debug.Log("Notifications: cancelled all");
        }

        public NotificationInfo GetNotificationInfo()
        {
            return default(NotificationInfo);
        }

        /// <summary>The device registers at once with a token of its own.</summary>
        public void RegisterForRemoteNotifications(Action<string> registeredCallback)
        {
            pushToken = "local-" + Guid.NewGuid().ToString("N");
            UnityEngine.Debug.Log("Notifications: registered");
            if (registeredCallback != null)
            {
                registeredCallback(pushToken);
            }
        }

        public void UnregisterForRemoteNotifications()
        {
            pushToken = null;
            UnityEngine.Debug.Log("Notifications: unregistered");
        }

        public string GetPushToken()
        {
            return pushToken;
        }

        private class LocalAndroidService : IAndroidService
        {
            private readonly List<ChannelInformation> channels = new List<ChannelInformation>();

            public void CreateChannelGroup(ChannelInformation channel)
            {
                channels.RemoveAll(c => c.channelId == channel.channelId);
                channels.Add(channel);
                UnityEngine.Debug.Log("Notifications: channel " + channel.channelId);
            }

            public void DeleteChannelGroup(string channelId)
            {
                channels.RemoveAll(c => c.channelId == channelId);
            }

            public void CreateDefaultChannel(string channelName, string channelDescription = null)
            {
                CreateChannelGroup(new ChannelInformation { channelId = "default-channel", channelName = channelName, channelDescription = channelDescription });
            }

            public ChannelInformation[] GetNotificationChannels()
            {
                return channels.ToArray();
            }
        }
    }
}
