/*
 * Game-context component bundling a float delay, a sender entity and a callback taking a
 * GameEntity.
 */
using Entitas;
using Selrolor.Helpers;

[Game]
public sealed class DelayedActionComponent : IComponent
{
    public float Delay;
    public GameEntity Sender;
    public GenericAction<GameEntity> Action;
}
