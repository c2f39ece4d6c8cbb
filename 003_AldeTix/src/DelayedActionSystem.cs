/*
 * Each frame, counts down the delay on every game entity that has a delayed action. Once the delay
 * is zero or below, it calls the action with its sender and removes the component.
 */
using Entitas;
using UnityEngine;

public class DelayedActionSystem : IExecuteSystem
{
    private readonly IGroup<GameEntity> DelayedActionTokens;

    public DelayedActionSystem(Contexts contexts)
    {
        DelayedActionTokens = contexts.game.GetGroup(GameMatcher.DelayedAction);
    }

    public void Execute()
    {
        foreach (var e in DelayedActionTokens.GetEntities())
        {
            if (e.delayedAction.Delay > 0f)
            {
                // Example: a delay of 0.05 with 0.02-second frames goes to 0.03, then 0.01, then
                // -0.01, and the action fires on the fourth frame.
                e.delayedAction.Delay -= Time.deltaTime;
                continue;
            }

            e.delayedAction.Action(e.delayedAction.Sender);

            // The action may already have removed the component itself, so the removal is guarded.
            if (e.hasDelayedAction)
            {
                e.RemoveDelayedAction();
            }
        }
    }
}
