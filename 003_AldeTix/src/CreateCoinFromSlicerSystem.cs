/*
 * Spawns a flying coin at the position of each line-killer entity destroyed after the game is won,
 * and adds one to the board's score counter when the board has one.
 */
using Entitas;
using System.Collections.Generic;
using Selrolor.Helpers;

public class CreateCoinFromSlicerSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameStateEntity> winGameEntity;
    
    public CreateCoinFromSlicerSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        winGameEntity = contexts.gameState.GetGroup(GameStateMatcher.WinGame);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity)
    {
        // The win check runs at Execute time against the gameState context; while no WinGame
        // entity exists, destroyed line killers produce no coin.
        return winGameEntity.count > 0 && entity.hasLineKiller;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            gameContext.CreateFlyingCoin(entity.position.Pos);
                
            if (gameContext.gameBoardEntity.hasScoreCounter)
            {
                gameContext.gameBoardEntity.scoreCounter.Counter++;
            }
        }
    }
}
