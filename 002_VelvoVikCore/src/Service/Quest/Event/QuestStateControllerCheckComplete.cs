/*
 * Declares a quest state controller event with no payload and no fields of its own.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Quest.Event
{
    public class QuestStateControllerCheckComplete : ContextlessEvent
    {}
}
