/*
 * Two State-context components carrying string event ids; the update component adds a sub-event
 * id.
 */
using Entitas;

[StateAttribute]
public sealed class GameTaskStartEventComponent : IComponent
{
    public string eventId;
}

[StateAttribute]
public sealed class GameTaskUpdateEventComponent : IComponent
{
    public string subEventId;
    public string eventId;
}
