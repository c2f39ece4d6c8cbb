/*
 * Counts destroyed marmalade jars toward goals. Each entity that gains Destroyed, and is still a
 * marmalade jar when the system runs, raises by one the Amount of every Goal and every
 * UpdateGoalView whose target is MARMALADE_JAR. The two groups are scanned separately, so the goal
 * data and its view copy advance together.
 */
using Entitas;
using System.Collections.Generic;

public class MarmaladeJarCollectSystem : ReactiveSystem<GameEntity>
{
    readonly IGroup<GameEntity> goals;
    readonly IGroup<GameEntity> goalViews;
    
    public MarmaladeJarCollectSystem(Contexts contexts) : base(contexts.game)
    {
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isMarmaladeJar;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            foreach (var g in goals.GetEntities())
            {
                if (g.goal.Target == Target.MARMALADE_JAR)
                {
                    var goal = g.goal;
                    g.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount += (1));
                }
            }

            // Repeats the same increment on the view-side component so the displayed progress
            // follows the goal count.
            foreach (var g in goalViews.GetEntities())
            {
                if (g.updateGoalView.Target == Target.MARMALADE_JAR)
                {
                    var goal = g.updateGoalView;
                    g.ReplaceUpdateGoalView(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount += (1));
                }
            }
        }
    }
}
