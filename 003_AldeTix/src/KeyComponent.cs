/*
 * Game-context component storing one integer key Id per entity.
 */
using Entitas;

[Game]
public sealed class KeyComponent : IComponent
{
    public int Id;
}
