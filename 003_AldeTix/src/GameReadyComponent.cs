/*
 * Unique fieldless GameState flag, exposed directly on its context by Entitas.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState]
[Unique]
public sealed class GameReadyComponent : IComponent
{
}
