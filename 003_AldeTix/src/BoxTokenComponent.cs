/*
 * Game-context component storing one integer lives count per entity.
 */
using Entitas;

[Game]
public sealed class BoxTokenComponent : IComponent
{
    public int Lives;
}
