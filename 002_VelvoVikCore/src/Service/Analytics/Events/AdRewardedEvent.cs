namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when receiving a ad reward.
    /// </summary>
    public sealed class AdRewardedEvent : RewardReceivedEvent, IAdEvent
    {
    }
}
