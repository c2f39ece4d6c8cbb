/*
 * Two fieldless Game-context flags, JustCreated and JustCreatedFromInsideComponent, set
 * independently.
 */
using Entitas;

[Game]
public sealed class JustCreated : IComponent
{
}

[Game]
public sealed class JustCreatedFromInsideComponent : IComponent
{
}
