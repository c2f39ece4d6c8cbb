/*
 * When the SpreadingJelly component is removed from entities, raises the collected Amount by 1 per
 * entity on every goal and every goal view whose target is spreading jelly. Goals and views are
 * updated in separate loops, so both the data and its display advance together.
 */
using System.Collections.Generic;
using Entitas;

public class SpreadingJellyCollectSystem : ReactiveSystem<GameEntity> 
{
    private readonly IGroup<GameEntity> goalViews;
    private readonly IGroup<GameEntity> goals;

    public SpreadingJellyCollectSystem(Contexts contexts) : base(contexts.game)
    {
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.SpreadingJelly.Removed());

    /// <summary>
    /// Accepts everything collected, including entities already destroyed, so every removal is
    /// counted.
    /// </summary>
    protected override bool Filter(GameEntity entity) => true;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var goalEntity in goals.GetEntities())
            {
                if (goalEntity.goal.Target == Target.SPREADING_JELLY)
                {
                    var goalComponent = goalEntity.goal;
                    // `+= 1` writes the new amount into the current component and passes that
                    // value to ReplaceGoal; two removals in one batch add 2.
                    goalEntity.ReplaceGoal(goalComponent.Index, goalComponent.Target, goalComponent.Color, 
                        goalComponent.Max, goalComponent.Amount += 1);
                }
            }

            foreach (var goalViewEntity in goalViews.GetEntities())
            {
                if (goalViewEntity.updateGoalView.Target == Target.SPREADING_JELLY)
                {
                    var goalViewComponent = goalViewEntity.updateGoalView;
                    // Mirrors the goal update on the view, so the shown count matches the goal's
                    // Amount.
                    goalViewEntity.ReplaceUpdateGoalView(goalViewComponent.Index, goalViewComponent.Target, goalViewComponent.Color, 
                        goalViewComponent.Max, goalViewComponent.Amount += 1);
                }
            }
        }
    }
}
