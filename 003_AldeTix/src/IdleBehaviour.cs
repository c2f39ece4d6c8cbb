/*
 * Idle behaviour: stops random walking and leaves the agent in place.
 */
using AldeTix.Map.Characters;

public class IdleBehaviour : AgentBehaviour
{
    public override void StartDefaultBehaviour(BaseAgentMove agent)
    {
        agent.StopRandomWalking();
    }
}
