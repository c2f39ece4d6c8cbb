/*
 * Base for timebox events that carry an event name; Reset sets the name to empty rather than null.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Timebox.Events
{
    public abstract class AbstractTimeboxEventEvent : IGameEvent
    {
        public string Name { get; set; }

        protected AbstractTimeboxEventEvent() { }

        public void Reset() {
            Name = string.Empty;
        }
    }
}
