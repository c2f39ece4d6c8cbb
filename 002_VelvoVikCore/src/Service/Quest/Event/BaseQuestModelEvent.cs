/*
 * Base game event that carries a quest model; Reset clears the reference.
 */
using VelvoVik.Core.Event;
using UnityCore.Service.Quest.Model;

namespace VelvoVik.Core.Service.Quest.Event
{
    public class BaseQuestModelEvent : IGameEvent
    {
        public IQuestModel QuestModel { get; set; }

        public virtual void Reset()
        {
            QuestModel = null;
        }
    }
}
