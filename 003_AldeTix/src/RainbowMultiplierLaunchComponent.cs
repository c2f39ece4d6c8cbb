/*
 * Fieldless Game-context flag; Entitas generates a boolean toggle for it.
 */
using Entitas;

[Game]
public sealed class RainbowMultiplierLaunchComponent : IComponent
{
}
