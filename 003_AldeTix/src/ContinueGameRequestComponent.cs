/*
 * Fieldless GameState-context flag; only its presence on an entity matters.
 */
using Entitas;

[GameState]
public sealed class ContinueGameRequestComponent : IComponent
{
}
