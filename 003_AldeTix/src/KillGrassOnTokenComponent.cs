/*
 * Fieldless Game-context flag; only its presence on an entity matters.
 */
using Entitas;

[Game]
public sealed class KillGrassOnTokenComponent : IComponent
{
}
