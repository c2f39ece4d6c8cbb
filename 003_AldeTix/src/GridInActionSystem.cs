/*
 * Marks the grid as in action and stamps the current time as the latest valid tap. This happens
 * when a booster is used, or when a tap removal leaves an entity destroyed, damaged or collapsing.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class GridInActionSystem : ReactiveSystem<GameEntity> {
    private readonly GameContext gameContext;
    private readonly GameStateContext stateContext;

    public GridInActionSystem(Contexts context) : base(context.game) {
        gameContext = context.game;
        stateContext = context.gameState;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(
            GameMatcher.Tapped.Removed(),
            GameMatcher.BoosterUsed.Added()
            );
    }
    protected override bool Filter(GameEntity entity) {
        return true;
    }

    protected override void Execute(List<GameEntity> entities) {
        // This is read from the context once per batch, not from each collected entity.
        if (gameContext.isBoosterUsed) {
            stateContext.isGridInAction = true;
            SetLatestValidTap();
        }

        foreach (var e in entities) {
            if (e.isDestroyed || e.hasDamage || e.hasCollapsing) {
                stateContext.isGridInAction = true;
                SetLatestValidTap();
            }

        }
    }

    private void SetLatestValidTap() {
        // An existing tap entity gets its time replaced, and a new one is created only when none
        // exists, so a single latest-tap value is kept.
        if (stateContext.latestValidTapEntity != null) {
            stateContext.ReplaceLatestValidTap(Time.time);
        } else {
            GameStateEntity tapEntity = stateContext.CreateEntity();
            tapEntity.AddLatestValidTap(Time.time);
        }
    }
}
