/*
 * Game-context component holding one boolean Lit state per entity.
 */
using Entitas;

[Game]
public sealed class CandleComponent : IComponent
{
    public bool Lit;
}
