/*
 * GameState-context component holding one IOnEnterGameListener reference per entity.
 */
using Entitas;

[GameState]
public sealed class OnEnterGameListenerComponent : IComponent
{
    public IOnEnterGameListener listener;
}
