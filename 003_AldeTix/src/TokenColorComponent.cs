/*
 * Game-context integer colour value, indexed so entities can be found by Value.
 */
using Entitas;

[Game]
public sealed class TokenColorComponent : IComponent
{
	[Entitas.CodeGeneration.Attributes.EntityIndex]
	public int Value;
}
