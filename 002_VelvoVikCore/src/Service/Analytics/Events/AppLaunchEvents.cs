namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;
    
    /// <summary>
    /// Fired when the app launches.
    /// </summary>
    public sealed class AppInitEndEvent : ContextlessEvent
    {
    }

    /// <summary>
    /// Fired when the app launches.
    /// </summary>
    public sealed class AppInitStartEvent : ContextlessEvent
    {
    }
}
