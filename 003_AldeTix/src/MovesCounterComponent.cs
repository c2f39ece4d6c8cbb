/*
 * Unique Game-context component holding one integer Moves count for the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
public sealed class MovesCounterComponent : IComponent
{
	public int Moves;
}
