/*
 * Whenever a spreading jelly is added with createdFromSpreading set, raises Max by 1 on every goal
 * and goal view that targets spreading jelly. The collect target therefore grows with each spread,
 * while jellies placed without that flag leave the goal unchanged.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class SpreadingJellyGoalAdjustSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goalViews;
    private readonly IGroup<GameEntity> goals;
    
    public SpreadingJellyGoalAdjustSystem(Contexts contexts) : base(contexts.game)
    {
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.SpreadingJelly.Added());

    protected override bool Filter(GameEntity entity) => entity.hasSpreadingJelly;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Only spread-created jellies raise the target; the amount collected is handled by
            // SpreadingJellyCollectSystem when the component is removed.
            if (entity.spreadingJelly.createdFromSpreading)
            {
                foreach (var goalEntity in goals.GetEntities())
                {
                    if (goalEntity.goal.Target == Target.SPREADING_JELLY)
                    {
                        var goalComponent = goalEntity.goal;
                        // `Max += 1` updates the current component's Max and passes the new value,
                        // so Amount is carried over unchanged.
                        goalEntity.ReplaceGoal(goalComponent.Index, goalComponent.Target, goalComponent.Color, 
                            goalComponent.Max += 1, goalComponent.Amount);
                    }
                }
            
                foreach (var goalViewEntity in goalViews.GetEntities())
                {
                    if (goalViewEntity.updateGoalView.Target == Target.SPREADING_JELLY)
                    {
                        var goalViewComponent = goalViewEntity.updateGoalView;
                        // Keeps the view's Max in step with the goal, so the displayed target
                        // matches.
                        goalViewEntity.ReplaceUpdateGoalView(goalViewComponent.Index, goalViewComponent.Target, goalViewComponent.Color, 
                            goalViewComponent.Max += 1, goalViewComponent.Amount);
                    }
                }
            }
        }
    }
}
