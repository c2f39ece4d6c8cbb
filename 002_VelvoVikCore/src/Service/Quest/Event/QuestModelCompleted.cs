/*
 * Signals that a quest model completed, carrying only the base event's model.
 */
namespace VelvoVik.Core.Service.Quest.Event
{
    public sealed class QuestModelCompleted : BaseQuestModelEvent
    {}
}
