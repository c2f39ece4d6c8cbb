/*
 * Counts destroyed fences toward the level goals. For each fence entity that gains Destroyed,
 * every Goal and every UpdateGoalView whose Target is FENCE has its Amount raised by one through a
 * Replace call, so listeners of those components see the change. Two fences destroyed in one batch
 * raise each matching Amount by two.
 */
using Entitas;
using System.Collections.Generic;

public class FenceCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goalViews;

    private readonly IGroup<GameEntity> goals;

    public FenceCollectSystem(Contexts contexts) : base(contexts.game)
    {
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // A bare matcher collects on component addition, the same as Destroyed.Added().
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasFence;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var item in entities)
        {
            foreach (var item2 in goals.GetEntities())
            {
                if (item2.goal.Target == Target.FENCE)
                {
                    var goalComponent = item2.goal;
                    // The pre-increment hands Amount + 1 to Replace, so 3 becomes 4; Max is
                    // carried over unchanged and does not cap Amount.
                    item2.ReplaceGoal(goalComponent.Index, goalComponent.Target, goalComponent.Color, goalComponent.Max, ++goalComponent.Amount);
                }
            }

            foreach (var item2 in goalViews.GetEntities())
            {
                if (item2.updateGoalView.Target == Target.FENCE)
                {
                    var goalComponent = item2.updateGoalView;
                    item2.ReplaceUpdateGoalView(goalComponent.Index, goalComponent.Target, goalComponent.Color, goalComponent.Max, ++goalComponent.Amount);
                }
            }
        }
    }
}
