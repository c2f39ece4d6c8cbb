/*
 * Spends one move per Turn entity: each added Turn lowers the board's turn limit by one and raises
 * the moves counter by one, and Cleanup destroys every Turn entity so each is counted once.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameTurnSpendSystem : ReactiveSystem<GameEntity>, ICleanupSystem
{
    private readonly GameContext gameContext;
    private IGroup<GameEntity> turn;

    public GameTurnSpendSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        turn = gameContext.GetGroup(GameMatcher.Turn);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Turn.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Without a turn limit nothing is counted, not even the moves counter.
        if(!gameContext.gameBoardEntity.hasTurnLimit)
            return;
        
        TurnLimitComponent turnLimitComponent = gameContext.gameBoardEntity.turnLimit;
        
        foreach (var e in entities)
        {
            // Two Turn entities in one batch take a limit of 5 to 4, then to 3.
            gameContext.gameBoardEntity.ReplaceTurnLimit(--turnLimitComponent.Value);
            gameContext.movesCounterEntity.ReplaceMovesCounter(gameContext.movesCounterEntity.movesCounter.Moves + 1);
        }
    }

    public void Cleanup()
    {
        foreach (var entity in turn.GetEntities())
            entity.Destroy();
    }
}
