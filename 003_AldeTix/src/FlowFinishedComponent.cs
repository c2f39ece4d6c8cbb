/*
 * Two unique fieldless GameState flags, each exposed directly on the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState]
[Unique]
public sealed class FlowFinishedComponent : IComponent
{
}

[GameState]
[Unique]
public sealed class FlowFinishedForAWhileComponent : IComponent
{
}
