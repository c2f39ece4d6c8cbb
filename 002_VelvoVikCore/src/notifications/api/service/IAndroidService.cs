/*
 * Android notification channel management: create or delete channel groups, create a default
 * channel, and list the existing channels.
 */
namespace notifications.api.service
{
    public interface IAndroidService
    {
        void CreateChannelGroup(ChannelInformation channel);
        void DeleteChannelGroup(string channelId);
        /// <summary>
        /// channelDescription defaults to null when the caller omits it.
        /// </summary>
        void CreateDefaultChannel(string channelName, string channelDescription = null);
        ChannelInformation[] GetNotificationChannels();
    }
}
