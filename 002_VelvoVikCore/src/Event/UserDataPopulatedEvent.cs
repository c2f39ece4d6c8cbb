/*
 * Game event with no data, inheriting the empty Reset of ContextlessEvent.
 */
namespace VelvoVik.Core.Event
{
    public sealed class UserDataPopulatedEvent : ContextlessEvent
    {
    }   
}
