/*
 * Fieldless Game-context component; it implements IComponent and holds no data.
 */
using Entitas;

[Game]
public sealed class StopParticlesOnGridDisappearSystem : IComponent
{
}
