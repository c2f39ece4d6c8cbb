/*
 * Credits destroyed paintable breakers to the level goals. For each one that gains Destroyed,
 * every Goal targeting PAINTABLE_BREAKER has its Amount raised by one. If any such goal exists, a
 * flying target is launched from the breaker's cell, carrying its token colour and view scale.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class PaintableBreakerCollectSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;

    private readonly IGroup<GameEntity> goalViews;

    private readonly IGroup<GameEntity> goals;

    public PaintableBreakerCollectSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPaintableBreaker;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // True if at least one matching goal exists, so one flying target is launched per
            // breaker however many goals match.
            bool goalFound = false;
            foreach (var item in goals.GetEntities())
            {
                if (item.goal.Target == Target.PAINTABLE_BREAKER)
                {
                    goalFound = true;
                    var goalComponent = item.goal;
                    item.ReplaceGoal(goalComponent.Index, goalComponent.Target, goalComponent.Color, goalComponent.Max, ++goalComponent.Amount);
                }
            }

            if (goalFound)
            {
                // The colour passed is whatever the breaker ended with, for example one picked at
                // random by PaintableBreakerDamageSystem.
                gameContext.CreateFlyingTarget(Target.PAINTABLE_BREAKER, entity.tokenColor.Value,
                entity.viewLink.ViewLinkGameObject.gameObject.transform.localScale,
                new Vector2(entity.position.Pos.x, entity.position.Pos.y));
            }
        }
    }
}
