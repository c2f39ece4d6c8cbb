/*
 * Counts mugs toward mug goals: a mug that gains Destroyed or BreakMug, unless it is Reshuffled or
 * was replaced by a booster, is matched against every goal whose target is MUG. Each matching goal
 * has its Amount raised by one, and any UpdateGoalView entity with the same target and colour is
 * replaced with the goal's new Max and Amount so the shown count follows. One mug can advance
 * several goals, for example both an Any goal and a goal for its own colour.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class MugCollectedSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goalViews;
    private readonly IGroup<GameEntity> goals;

    public MugCollectedSystem(Contexts contexts) : base(contexts.game)
    {
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Entities carrying Reshuffled never enter the batch, even when they also have Destroyed
        // or BreakMug.
        return context.CreateCollector(GameMatcher
            .AnyOf(GameMatcher.Destroyed, GameMatcher.BreakMug)
            .NoneOf(GameMatcher.Reshuffled));
    }

    // Do not filter by hp, because backlit destroying situation needed
    protected override bool Filter(GameEntity entity)
    {
        return !entity.isReplacedByBooster && entity.isMug;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            for (int i = 0; i < goals.GetEntities().Length; i++)
            {
                GameEntity goalEntity = goals.GetEntities()[i];
                if (goalEntity.goal.Target != Target.MUG)
                    continue;

                // Any takes any mug with a real colour, None only uncoloured ones, and a colour
                // only that colour; a mug without a colour component fits no goal.
                bool goalCompleted = false;
                if (goalEntity.goal.Color == (int)TokenColorId.Any)
                {
                    if (entity.hasTokenColor && entity.tokenColor.Value != (int)TokenColorId.None)
                        goalCompleted = true;
                    
                }
                else if (goalEntity.goal.Color == (int)TokenColorId.None)
                {
                    if (entity.hasTokenColor && entity.tokenColor.Value == (int)TokenColorId.None)
                        goalCompleted = true;
                }
                else if (TokenColorIdHelper.IsColor((TokenColorId)goalEntity.goal.Color))
                {
                    if (entity.hasTokenColor && entity.tokenColor.Value == goalEntity.goal.Color)
                        goalCompleted = true;
                }
                else
                {
                    // A goal colour that is neither Any, None nor a real colour is logged and
                    // counts nothing for this mug.
                    Debug.LogError($"Unknown color id: {goalEntity.goal.Color}");
                }

                if (goalCompleted)
                {
                    GoalComponent goal = goalEntity.goal;
                    // Only Amount changes while Index, Target, Color and Max are carried over, so
                    // a goal at 2 of 10 becomes 3 of 10.
                    goalEntity.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount+1);

                    for (int j = 0; j < goalViews.GetEntities().Length; j++)
                    {
                        GameEntity goalViewEntity = goalViews.GetEntities()[j];
                        // Views are matched by target and colour only, not by Index, so every view
                        // for this kind of goal is updated.
                        if (goalViewEntity.updateGoalView.Target == goalEntity.goal.Target && 
                            goalViewEntity.updateGoalView.Color == goalEntity.goal.Color)
                        {
                            UpdateGoalViewComponent updateGoalView = goalViewEntity.updateGoalView;
                            goalViewEntity.ReplaceUpdateGoalView(updateGoalView.Index, updateGoalView.Target, updateGoalView.Color,
                                goalEntity.goal.Max, goalEntity.goal.Amount);
                        }
                    }
                }
            }
        }
    }
}
