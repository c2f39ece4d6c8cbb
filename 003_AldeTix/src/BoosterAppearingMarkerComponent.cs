/*
 * Fieldless Game-context marker; Entitas generates a boolean toggle for it.
 */
using Entitas;

[Game]
public sealed class BoosterAppearingMarkerComponent : IComponent
{
}
