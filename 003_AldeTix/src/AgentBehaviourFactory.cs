/*
 * Maps each behaviour enum value to a new behaviour instance. Every call returns a fresh object,
 * so agents never share behaviour state.
 */
using System;
using AldeTix.Scripts.CharacterAction.AgentsBehaviours;

public static class AgentBehaviourFactory
{
    public static AgentBehaviour Create(AgentDefaultBehaviourType behaviourType)
    {
        switch (behaviourType)
        {
            case AgentDefaultBehaviourType.Disabled:
                return new DisabledBehaviour();
            case AgentDefaultBehaviourType.Idle:
                return new IdleBehaviour();
            case AgentDefaultBehaviourType.GoAroundRoom:
                return new WalkAroundBehaviour();
            // None has no behaviour and throws, as does any value not listed here.
            case AgentDefaultBehaviourType.None:
            default:
                throw new ArgumentOutOfRangeException(nameof(behaviourType), behaviourType, null);
        }
    }
}
