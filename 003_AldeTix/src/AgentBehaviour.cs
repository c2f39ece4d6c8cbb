/*
 * Base for default agent behaviours, each started on a BaseAgentMove.
 */
using AldeTix.Map.Characters;

public abstract class AgentBehaviour
{
    public virtual void Update()
    {
    }

    public abstract void StartDefaultBehaviour(BaseAgentMove agent);
}
