/*
 * Clears the shaking flag on a token as soon as it is flagged destroyed, so it no longer counts as
 * shaking.
 */
using System.Collections.Generic;
using Entitas;

public class StopShakingTokensReactiveSystem : ReactiveSystem<GameEntity>
{
    public StopShakingTokensReactiveSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isIsShaking && entity.isDestroyed;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            e.isIsShaking = false;
        }
    }
}
