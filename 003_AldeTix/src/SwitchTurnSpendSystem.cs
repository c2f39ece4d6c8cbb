using System.Collections.Generic;
using Entitas;
 
public sealed class SwitchTurnSpendSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public SwitchTurnSpendSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Tapped.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPosition;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // The infinite-moves cheat skips every entity, so no Turn is created.
            if (Contexts.sharedInstance.gameState.isInfiniteMovesCheat)
                continue;
            
            if (e.isDestroyed || e.hasDamage || e.hasCollapsing)
            {
                gameContext.CreateEntity().isTurn = true;
                break;
            }
        }
    }
}
