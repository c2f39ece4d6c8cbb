namespace VelvoVik.Core.Service.Analytics.Events
{
    using Event;

    /// <summary>
    /// Dispatched when receiving a ad reward.
    /// </summary>
    public sealed class AdRewardedEvent : RewardReceivedEvent, IAdEvent
    {
    }
}
