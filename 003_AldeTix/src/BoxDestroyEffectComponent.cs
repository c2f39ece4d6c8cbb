/*
 * Fieldless Game-context flag declared on one line, carrying no data.
 */
using Entitas;

[Game]
public sealed class BoxDestroyEffectComponent : IComponent {}
