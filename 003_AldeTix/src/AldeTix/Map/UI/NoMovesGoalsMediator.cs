/*
 * Fills the goal counters from every entity that has an UpdateGoalView component, matching each
 * one to the goal slot with the same target and color and showing how many are still needed.
 */
using UnityEngine;
using TMPro;
using System;
using Entitas;

namespace AldeTix.Map.UI
{
    public class NoMovesGoalsMediator : BriefingGoalsMediator
    {
        protected override void SetGoals()
        {
            GameEntity[] allGoals = Contexts.sharedInstance.game.GetGroup(GameMatcher.UpdateGoalView).GetEntities();
            foreach (var goalEntity in allGoals)
            {
                UpdateGoalViewComponent goalView = goalEntity.updateGoalView;
                BriefingGoalsData goal = Array.Find(goalsData, x => x.target == goalView.Target && x.ColorIndex == goalView.Color);
                // For example, Max 10 and Amount 7 shows 3; once Amount reaches Max, the counter
                // text is hidden instead.
                var amountLeft = goalView.Max - goalView.Amount;
                if (amountLeft > 0)
                {
                    goal.Text.text = amountLeft.ToString();
                    goal.Text.gameObject.SetActive(true);                    
                }
                else
                {
                    goal.Text.gameObject.SetActive(false);
                }
            }
        }
    }
}
