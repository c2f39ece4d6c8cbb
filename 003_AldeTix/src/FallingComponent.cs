/*
 * Game-context component holding one float IncrementalVelocity per entity.
 */
using Entitas;

[Game]
public sealed class FallingComponent : IComponent
{
	public float IncrementalVelocity;
}
