/*
 * Game-context component storing one integer lives count per entity.
 */
using Entitas;

[Game]
public sealed class GrassComponent : IComponent
{
    public int Lives;
}
