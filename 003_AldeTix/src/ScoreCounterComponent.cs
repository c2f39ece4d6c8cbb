/*
 * Game-context component storing one integer Counter per entity.
 */
using Entitas;

[Game]
public sealed class ScoreCounterComponent : IComponent
{
    public int Counter;
}
