/*
 * Base game event that carries a quest's raw data, key and integer state; Reset returns them to
 * null, null and 0.
 */
using System.Collections.Generic;
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Quest.Event
{
    public class BaseQuestStateEvent : IGameEvent
    {
        public IDictionary<string, object> Quest { get; set; }

        public string Key { get; set; }

        public int State { get; set; }

        public virtual void Reset()
        {
            Quest = null;
            Key = null;
            State = 0;
        }
    }
}
