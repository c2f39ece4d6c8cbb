/*
 * Counts destroyed platters toward PLATTER goals. For each such goal it spawns a flying-target
 * effect from the platter's sprite position, then adds one to that goal's Amount.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class PlatterCollectSystem : ReactiveSystem<GameEntity>
{
    readonly IGroup<GameEntity> goals;
    readonly GameContext gameContext;

    public PlatterCollectSystem(Contexts contexts) : base(contexts.game)
    {
        this.gameContext = contexts.game;
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPlatter;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            foreach (var g in goals.GetEntities())
            {
                if (g.goal.Target == Target.PLATTER)
                {
                    var go = g.goal;

                    // Reads the position of the first sprite renderer, so the destroyed platter
                    // must still carry a non-empty SpriteRenderers array and a view link. With two
                    // PLATTER goals this block runs twice and spawns two flying targets.
                    Vector2 flyingTargetPosition = e.spriteRenderersArray.Component.SpriteRenderers[0].transform.position;
                    this.gameContext.CreateFlyingTarget(Target.PLATTER, 1, e.viewLink.ViewLinkGameObject.gameObject.transform.localScale, flyingTargetPosition, true);
                    g.ReplaceGoal(go.Index, go.Target, go.Color, go.Max, go.Amount += (1));

                }
            }
        }
    }
}
