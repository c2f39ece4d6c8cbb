/*
 * Clears the game state's grid-in-action flag once no game entity is falling, held for falling or
 * creating a powerup marker; the check runs whenever one of the watched components is removed,
 * undoing the flag that GridInActionSystem sets.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class GridIdleCheckSystem : ReactiveSystem<GameEntity> {
    private readonly IGroup<GameEntity> actionGroup;
    private readonly GameStateContext stateContext;

    public GridIdleCheckSystem(Contexts context) : base(context.game) {

        stateContext = context.gameState;

        actionGroup = context.game.GetGroup(GameMatcher.AnyOf(GameMatcher.FallingHolder, GameMatcher.Falling, GameMatcher.CreatingPowerupMarker));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(
            GameMatcher.CreatingPowerupMarker.Removed(),
            GameMatcher.Token.Removed(),
            GameMatcher.BoosterUsed.Removed(),
            GameMatcher.FallingHolder.Removed(),
            GameMatcher.Falling.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Requiring the flag to be set lets Execute run only when there is something to clear, and
        // one matching entity is enough since Execute ignores the list.
        return actionGroup.count == 0
            && stateContext.isGridInAction;
    }

    protected override void Execute(List<GameEntity> entities) {
        stateContext.isGridInAction = false;
    }
}
