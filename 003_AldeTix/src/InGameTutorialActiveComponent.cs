/*
 * Unique game component flagging whether an in-game tutorial is active.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
[Unique]
public sealed class InGameTutorialActiveComponent : IComponent
{
    public bool IsActive;
}
