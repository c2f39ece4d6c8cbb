/*
 * Starts random walking, but only if the agent's own GameObject is active.
 */
using AldeTix.Map.Characters;

public class WalkAroundBehaviour : AgentBehaviour
{
    public override void StartDefaultBehaviour(BaseAgentMove agent)
    {
        if (agent.gameObject.activeSelf)
        {
            agent.GoToNextRandomPoint();
        }
    }
}
