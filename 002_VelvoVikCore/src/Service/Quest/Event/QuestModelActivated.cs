/*
 * Signals that a quest model became active, carrying only the base event's model.
 */
namespace VelvoVik.Core.Service.Quest.Event
{
    public sealed class QuestModelActivated : BaseQuestModelEvent
    {}
}
