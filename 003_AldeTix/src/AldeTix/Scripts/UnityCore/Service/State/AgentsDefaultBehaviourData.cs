/*
 * Stores an agent's behaviour type as a string under "status", converting through the helper in
 * both directions; a missing entry reads as None.
 */
using VelvoVik.Core.State;

namespace AldeTix.Scripts.UnityCore.Service.State 
{
	public class AgentsDefaultBehaviourData : StateHandler
	{
		public AgentDefaultBehaviourType BehaviourType {
			get
			{
				var defaultState = AgentIdleBehaviourTypeHelper.TypeToString(AgentDefaultBehaviourType.None);
				var stateString = GetValue("status", defaultState);
				var type = AgentIdleBehaviourTypeHelper.StringToType(stateString);
				return type;
			}
			set 
			{
				var stateString = AgentIdleBehaviourTypeHelper.TypeToString(value);
				SetValue("status", stateString);
			}
		}
	}
}
