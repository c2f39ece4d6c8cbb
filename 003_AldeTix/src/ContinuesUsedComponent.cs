/*
 * Unique GameState component holding a single integer Value for the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState]
[Unique]
public sealed class ContinuesUsedComponent : IComponent
{
	public int Value;
}
