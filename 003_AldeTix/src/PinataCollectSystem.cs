/*
 * Counts destroyed small pinatas toward the level goals. For each one that gains Destroyed, every
 * Goal and every UpdateGoalView with Target PINATA has its Amount raised by one through Replace.
 * The pinata break sound is played once per pinata. Two pinatas in one batch raise each matching
 * Amount by two and play the sound twice.
 */
using Entitas;
using System.Collections.Generic;

public class PinataCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goalViews;

    private readonly IGroup<GameEntity> goals;

    public PinataCollectSystem(Contexts contexts) : base(contexts.game)
    {
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isPinataSmall;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var item in entities)
        {
            foreach (var item2 in goals.GetEntities())
            {
                if (item2.goal.Target == Target.PINATA)
                {
                    var goalComponent = item2.goal;
                    // The pre-increment passes Amount + 1 to Replace, so 0 becomes 1.
                    item2.ReplaceGoal(goalComponent.Index, goalComponent.Target, goalComponent.Color, goalComponent.Max, ++goalComponent.Amount);
                }
            }

            foreach (var item2 in goalViews.GetEntities())
            {
                if (item2.updateGoalView.Target == Target.PINATA)
                {
                    var goalComponent = item2.updateGoalView;
                    // The view's Amount is raised the same way, separately from the Goal above.
                    item2.ReplaceUpdateGoalView(goalComponent.Index, goalComponent.Target, goalComponent.Color, goalComponent.Max, ++goalComponent.Amount);
                }
            }

            AudioController.PlaySound(false, "SFX_PinataCakeBreaks");
        }
    }
}
