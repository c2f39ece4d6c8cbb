/*
 * Game-context component storing one integer movesLeft value per entity.
 */
using Entitas;

[Game]
public sealed class MovesLeftAfterWinComponent : IComponent
{
    public int movesLeft;
}
