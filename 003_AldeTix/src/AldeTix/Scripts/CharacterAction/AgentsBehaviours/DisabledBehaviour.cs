/*
 * Deactivates the agent's GameObject when its default behaviour is Disabled.
 */
using AldeTix.Map.Characters;

namespace AldeTix.Scripts.CharacterAction.AgentsBehaviours
{
    public class DisabledBehaviour : AgentBehaviour
    {
        public override void StartDefaultBehaviour(BaseAgentMove agent)
        {
            agent.Disable();
        }
    }
}
