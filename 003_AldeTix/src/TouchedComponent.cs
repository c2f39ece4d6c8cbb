/*
 * Unique fieldless Game-context flag, exposed directly on its context by Entitas.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
public sealed class TouchedComponent : IComponent
{
}
