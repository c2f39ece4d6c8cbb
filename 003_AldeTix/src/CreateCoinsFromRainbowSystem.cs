/*
 * Spawns coins from rainbows destroyed after the game is won: when an entity gains the Destroyed
 * component while a WinGame entity exists in the game-state context, each destroyed rainbow that
 * has a position schedules three delayed actions. Each action spawns a flying coin at that
 * position and, if the board has a score counter, raises it by one.
 */
using System.Collections.Generic;
using Entitas;

public class CreateCoinsFromRainbowSystem : ReactiveSystem<GameEntity> {
    private const float DELAY_BETWEEN_SPAWNIN_COINS = 0.1f;
    private const int COINS_TO_SPAWN_FOR_RAINBOW = 3;
    private readonly GameContext gameContext;
    private readonly IGroup<GameStateEntity> winGameEntity;

    public CreateCoinsFromRainbowSystem(Contexts context) : base(context.game) {
        gameContext = context.game;
        winGameEntity = context.gameState.GetGroup(GameStateMatcher.WinGame);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector( GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Filter is checked at execution time, so rainbows destroyed before any win-game entity
        // exists produce no coins.
        return winGameEntity.count > 0 && entity.hasRainbow;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity in entities) {
            // Without a position there is nowhere to spawn coins, so the entity is skipped.
            if (!entity.hasPosition) {
                continue;
            }
            var delay = 0f;

            for (var i = 0; i < COINS_TO_SPAWN_FOR_RAINBOW; i++){
                var delayAction = gameContext.CreateEntity();
                var pos = entity.position.Pos;
                // Each coin gets its own helper entity, which is passed as the delayed action's
                // target.
                delayAction.AddDelayedAction(delay, delayAction, (g) =>
                {
                    gameContext.CreateFlyingCoin(pos);
                    if (gameContext.gameBoardEntity.hasScoreCounter) {
                        gameContext.gameBoardEntity.scoreCounter.Counter++;
                    }
                });
                // The three coins fire at delays of 0, 0.1 and 0.2 seconds.
                delay += DELAY_BETWEEN_SPAWNIN_COINS;
            }
            
        }
    }
}
