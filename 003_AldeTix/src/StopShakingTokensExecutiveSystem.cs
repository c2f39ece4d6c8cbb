/*
 * Every frame, clears the shaking flag on linked token views once their shaking component reports
 * that it has stopped.
 */
using Entitas;

public class StopShakingTokensExecutiveSystem : IExecuteSystem
{
    private readonly IGroup<GameEntity> shakingGroup;

    public StopShakingTokensExecutiveSystem(Contexts contexts)
    {
        shakingGroup = contexts.game.GetGroup(GameMatcher.TokenShakingVcViewLink);
    }

    public void Execute()
    {
        foreach (var e in shakingGroup)
        {
            // Entities not flagged as shaking are skipped even when their view component is idle.
            if (e.isIsShaking && !e.tokenShakingVcViewLink.Component.IsShaking)
            {
                e.isIsShaking = false;
            }
        }
    }
}
