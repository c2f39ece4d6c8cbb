/*
 * Counts destroyed big gift boxes toward level goals. Each Destroyed entity with a BigGiftBoxToken
 * adds one to every BIG_GIFT_BOX goal. The goal's max and new amount are then copied into each
 * goal view with the same target and colour.
 */
using System.Collections.Generic;
using Entitas;

public class BigGiftBoxCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goals;
    private readonly IGroup<GameEntity> goalViews;

    public BigGiftBoxCollectSystem(Contexts contexts) : base(contexts.game)
    {
        goals = contexts.game.GetGroup(GameMatcher.Goal);
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.Destroyed);

    protected override bool Filter(GameEntity entity) => entity.hasBigGiftBoxToken;

    protected override void Execute(List<GameEntity> entities)
    {
        // Runs once per destroyed box, so two boxes destroyed in one batch add two.
        foreach (GameEntity ge in entities)
        {
            foreach (GameEntity entity in goals.GetEntities())
            {
                if (entity.goal.Target == Target.BIG_GIFT_BOX)
                {
                    GoalComponent goal = entity.goal;
                    // Replacing the component, rather than editing it, raises Entitas change
                    // events for anything watching Goal. entity.goal read after this already holds
                    // the new Amount used below.
                    entity.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount + 1);

                    foreach (GameEntity viewEntity in goalViews.GetEntities())
                    {
                        if (viewEntity.updateGoalView.Target == entity.goal.Target &&
                            viewEntity.updateGoalView.Color == entity.goal.Color)
                        {
                            UpdateGoalViewComponent updateGoalView = viewEntity.updateGoalView;
                            viewEntity.ReplaceUpdateGoalView(updateGoalView.Index, updateGoalView.Target,
                                updateGoalView.Color, entity.goal.Max, entity.goal.Amount);
                        }
                    }
                }
            }
        }
    }
}
