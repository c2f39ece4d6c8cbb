/*
 * Fieldless GameState flag; only its presence on an entity matters.
 */
using Entitas;

[GameState]
public sealed class DestroyBoardComponent : IComponent
{
}
