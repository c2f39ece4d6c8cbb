/*
 * Game event that carries the quest manager and the quest state controller; Reset clears both
 * references.
 */
using gs.quest;
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Quest.Event
{
    public class QuestStateControllerInitialized : IGameEvent
    {
        public QuestManager QuestManager { get; set; }

        public IQuestStateController QuestStateController { get; set; }

        public virtual void Reset()
        {
            QuestManager = null;
            QuestStateController = null;
        }
    }
}
