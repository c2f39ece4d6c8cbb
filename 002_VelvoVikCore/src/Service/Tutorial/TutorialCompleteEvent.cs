/*
 * Event type with no payload that signals the tutorial is complete.
 */
using VelvoVik.Core.Event;
namespace VelvoVik.Core.Service.Tutorial
{
    public sealed class TutorialCompleteEvent : ContextlessEvent
    {
    }
}
