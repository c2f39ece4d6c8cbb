using VelvoVik.Core.Event;

namespace AldeTix.Scripts.Events
{
    /// <summary>
    /// Event invoked after video is complete.
    /// </summary>
    public class VideoCompleteEvent : ContextlessEvent
    {
    }
}
