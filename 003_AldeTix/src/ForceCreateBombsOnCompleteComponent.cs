/*
 * Fieldless GameState flag, not unique, so several entities may carry it.
 */
using Entitas;

[GameState]
public sealed class ForceCreateBombsOnCompleteComponent : IComponent
{
}
