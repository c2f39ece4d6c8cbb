/*
 * Game-context component carrying one integer bonus value per entity.
 */
using Entitas;

[Game]
public sealed class BonusScoreComponent : IComponent
{
    public int bonus;
}
