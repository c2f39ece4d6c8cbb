/*
 * Event payload reporting tutorial progress as a trigger number, a level and an identifier.
 */
using VelvoVik.Core.Event;
namespace VelvoVik.Core.Service.Tutorial
{
    public sealed class TutorialProgressEvent : IGameEvent
    {
        public int trigger;
        public long level;
        public string identifier;

        public void Reset()
        {
            level = 0;
            identifier = null;
        }
    }
}
