/*
 * Game-context component storing one integer Value per entity.
 */
using Entitas;

[Game]
public sealed class TurnLimitComponent : IComponent
{
	public int Value;
}
