/*
 * Opens a platter on its first hit, recording the current move number, and destroys it on a hit in
 * that move or the next; PlatterResetSystem closes platters left open from earlier moves.
 */
using Entitas;
using System.Collections.Generic;

public class PlatterDamageSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public PlatterDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPlatter;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Example: a hit at move 5 opens the platter with MoveOpened 5. A later hit at move 5
            // or 6 destroys it, while one at move 7 or later does nothing.
            if (entity.platter.Opened == false)
            {
                entity.ReplacePlatter(true, gameContext.movesCounter.Moves);
            }
            else if (entity.platter.MoveOpened + 1 == gameContext.movesCounter.Moves || entity.platter.MoveOpened == gameContext.movesCounter.Moves)
                entity.isDestroyed = true;
        }
    }
}
