/*
 * Game-context component holding one DOTween Sequence reference per entity.
 */
using DG.Tweening;
using Entitas;

[Game]
public sealed class TokenLandingTweenersComponent : IComponent
{
    public Sequence TokenTweenSequence;
}
