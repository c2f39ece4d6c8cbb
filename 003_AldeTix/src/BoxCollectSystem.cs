/*
 * Counts destroyed box tokens toward BOXES goals, matching on colour. For each destroyed box, each
 * BOXES goal uses its Color to decide whether the box counts. If it does, the goal Amount rises by
 * one and matching goal views get the new max and amount.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class BoxCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goals;
    private readonly IGroup<GameEntity> goalViews;

    public BoxCollectSystem(Contexts contexts) : base(contexts.game)
    {
        goals = contexts.game.GetGroup(GameMatcher.Goal);
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.Destroyed);

    protected override bool Filter(GameEntity entity) => entity.hasBoxToken;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity ge in entities)
        {
            foreach (GameEntity entity in goals.GetEntities())
            {
                if (entity.goal.Target != Target.BOXES)
                {
                    continue;
                }

                // Goal colour 6 takes any box whose TokenColor is not -1. Goal colour -1 takes
                // only boxes of colour -1. A colour accepted by IsColor takes only boxes of that
                // exact colour. A box without TokenColor never counts.
                bool counts = false;
                if (entity.goal.Color == 6)
                {
                    counts = ge.hasTokenColor && ge.tokenColor.Value != -1;
                }
                else if (entity.goal.Color == -1)
                {
                    counts = ge.hasTokenColor && ge.tokenColor.Value == -1;
                }
                else if (TokenColorIdHelper.IsColor((TokenColorId)entity.goal.Color))
                {
                    counts = ge.hasTokenColor && ge.tokenColor.Value == entity.goal.Color;
                }
                else
                {
                    // Any other goal colour is logged and leaves counts false, so the box is
                    // skipped for that goal.
                    Debug.LogError("Unknown color id: " + entity.goal.Color);
                }

                if (!counts)
                {
                    continue;
                }

                GoalComponent goal = entity.goal;
                // Replacing raises Goal change events, and entity.goal below reads the updated
                // Amount.
                entity.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount + 1);

                foreach (GameEntity viewEntity in goalViews.GetEntities())
                {
                    // Only views whose target and colour both match this goal are updated.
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
