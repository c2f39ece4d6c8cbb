/*
 * Keeps a per-agent behaviour record under the state key "behaviour", creating each agent's child
 * handler on first lookup and caching it by agent id; Reset sets every cached record's behaviour
 * back to None.
 */
using System.Collections.Generic;
using VelvoVik.Core.State;
using AldeTix.Scripts.UnityCore.Service.State;

public class AgentsIdleBehaviours : StateHandler
{
	public override string Key
	{
		get
		{
			return "behaviour";
		}
	}

	readonly Dictionary<string, AgentsDefaultBehaviourData> behaviourTypesMap = new Dictionary<string, AgentsDefaultBehaviourData>();

	public AgentsDefaultBehaviourData this[string agentId]
	{
		get {
			if (!behaviourTypesMap.ContainsKey(agentId))
			{
				behaviourTypesMap[agentId] = factory.CreateAndRegisterAsChild<AgentsDefaultBehaviourData>(agentId, NotifyListenersCallback, state, children);
			}
			return behaviourTypesMap[agentId];
		}
	}

	public void Reset()
	{
		foreach (var handler in behaviourTypesMap.Values) 
		{
			handler.BehaviourType = AgentDefaultBehaviourType.None;
		}
	}
}
