/*
 * Base for game events that carry no data, so Reset does nothing.
 */
namespace VelvoVik.Core.Event
{
    public abstract class ContextlessEvent : IGameEvent
    {
        public void Reset()
        {
        }
    }
}
