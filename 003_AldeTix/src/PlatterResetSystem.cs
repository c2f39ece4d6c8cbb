/*
 * Closes platters that were opened in an earlier move once the board settles. It wakes when Damage
 * or DelayedAction is removed from any entity. It proceeds only when no entity still has either
 * component and the move counter differs from the one seen at the last reset. It then remembers
 * the current move and resets every platter opened before that move to closed, with MoveOpened set
 * to -1.
 */
using Entitas;
using System.Collections.Generic;

public class PlatterResetSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Move number of the last reset. It starts at 0, so nothing is reset while Moves is still 0.
    /// </summary>
    private int movesCounter;

    private readonly GameContext gameContext;

    private readonly IGroup<GameEntity> platterGroup;

    private readonly IGroup<GameEntity> damagedGroup;
    private readonly IGroup<GameEntity> delayedGroup;

    public PlatterResetSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        platterGroup = context.game.GetGroup(GameMatcher.Platter);
        damagedGroup = context.game.GetGroup(GameMatcher.Damage);
        delayedGroup = context.game.GetGroup(GameMatcher.DelayedAction);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Removed(), GameMatcher.DelayedAction.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        if (damagedGroup.count != 0)
            return false;

        if (delayedGroup.count != 0)
            return false;

        // Allows one reset per move: once Execute stores the new move, later removals in the same
        // move are filtered out.
        return movesCounter != gameContext.movesCounter.Moves;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        movesCounter = gameContext.movesCounter.Moves;
        foreach (var platter in platterGroup)
        {
            // A platter opened in the current move stays open. For example, at Moves 5 a platter
            // with MoveOpened 5 is kept and one with MoveOpened 4 is closed.
            if (platter.platter.Opened && platter.platter.MoveOpened < movesCounter)
            {
                platter.ReplacePlatter(false, -1);
            }
        }
    }
}
