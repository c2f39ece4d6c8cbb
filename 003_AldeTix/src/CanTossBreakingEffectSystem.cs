/*
 * Spawns a can-toss destroy effect at the view position of each entity that has can-toss data and
 * is flagged destroyed.
 */
using System.Collections.Generic;
using Entitas;

public class CanTossBreakingEffectSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    public CanTossBreakingEffectSystem (Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        // The collector reacts to Destroyed, and Filter keeps only entities that are still
        // destroyed and still hold can-toss data.
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter (GameEntity entity)
    {
        return entity.hasCanToss && entity.isDestroyed;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // The effect is placed at the entity's view position, not at its grid cell.
            GameExtensions
                .CreateCanTossDestroyEffect(gameContext, e.viewPosition.Position);
        }
    }
}
