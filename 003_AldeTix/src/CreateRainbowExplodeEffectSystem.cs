/*
 * Spawns a rainbow explosion effect at the board cell of every destroyed entity flagged as a
 * single rainbow animation that also has a view position.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class CreateRainbowExplodeEffectSystem : ReactiveSystem<GameEntity> {
    private readonly GameContext gameContext;
    public CreateRainbowExplodeEffectSystem(Contexts contexts) : base(contexts.game) {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isSingleRainbowAnimation && entity.hasViewPosition;
    }

    protected override void Execute(List<GameEntity> entities) {
        // The float view position is converted to an IntVector2 cell before the effect entity is
        // created there.
        foreach (GameEntity entity in entities) {
            gameContext.CreateRainbowExplodeEffect(new IntVector2(entity.viewPosition.Position));
        }
    }
}
