/*
 * Event carrying one flag for whether a tutorial is active. Reset clears it.
 */
using VelvoVik.Core.Event;
namespace VelvoVik.Core.Service.Tutorial
{
    public sealed class TutorialActiveEvent : IGameEvent
    {
        public bool active;

        public void Reset()
        {
            active = false;
        }
    }
}
