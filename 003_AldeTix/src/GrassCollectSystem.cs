/*
 * Scores bubbles whose grass has run out of lives. It reacts when Grass is added or replaced, as
 * ActionOnGrassSystem's ReplaceGrass does. Each entity at zero or fewer lives adds one to BUBBLE
 * goals and BUBBLE goal views and spawns a bubble destroy effect. A single BoardObstacleEvent then
 * carries the number popped in the batch.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy.Tasks;

public class GrassCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goals;
    private readonly IGroup<GameEntity> goalViews;
    private GameContext gameContext;

    public GrassCollectSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        goals = context.game.GetGroup(GameMatcher.Goal);
        goalViews = context.game.GetGroup(GameMatcher.UpdateGoalView);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Grass);
    }

    protected override bool Filter(GameEntity entity) => entity.hasGrass;

    protected override void Execute(List<GameEntity> entities)
    {
        var popped = 0;
        
        foreach (var entity in entities)
        {
            // Grass with lives left was only hit, not popped, so it is skipped.
            if (entity.grass.Lives > 0)
            {
                continue;
            }

            foreach (GameEntity goal in goals.GetEntities())
            {
                if (goal.goal.Target == Target.BUBBLE)
                {
                    goal.ReplaceGoal(goal.goal.Index, goal.goal.Target, goal.goal.Color, goal.goal.Max, goal.goal.Amount += 1);
                }
            }

            foreach (GameEntity goalView in goalViews.GetEntities())
            {
                if (goalView.updateGoalView.Target == Target.BUBBLE)
                {
                    // The view's own Amount is advanced by one, and += writes into the current
                    // component before it is replaced.
                    goalView.ReplaceUpdateGoalView(goalView.updateGoalView.Index, goalView.updateGoalView.Target, goalView.updateGoalView.Color, goalView.updateGoalView.Max, goalView.updateGoalView.Amount += 1);
                }
            }

            gameContext.CreateBubbleDestroyEffect(entity.position.Pos);

            popped++;
        }
        
        // Dispatched once after the loop, even when popped is 0.
        ServiceLocator.EventService.Dispatch<BoardObstacleEvent>((boe) =>
        {
            boe.ObstacleType = Target.BUBBLE;
            boe.Amount = popped;
        });
    }
}
