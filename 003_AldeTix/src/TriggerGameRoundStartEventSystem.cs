/*
 * For each LevelStart entity in the state context, creates a state entity with empty
 * GameRoundStartEventData for GameRoundStartEventSystem to dispatch. It then consumes the
 * LevelStart entity by flagging it destroyed.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using AldeTix.Services;
using Aldetix.Taxonomy;

public class TriggerGameRoundStartEventSystem : ReactiveSystem<StateEntity>
{
    public TriggerGameRoundStartEventSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.LevelStart);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var entity in entities)
        {
            SendAnalyticsEvent();

            // Setting the flag adds a component, which Entitas does not allow on a disabled
            // entity, so an entity that is already disabled is only logged.
            if (entity.isEnabled)
            {
                entity.isDestroyed = true;
            }
            else
            {
                UnityEngine.Debug.LogWarning("TriggerGameRoundStartEventSystem: Entity that was supposed to get Destroyed component is disabled.");
            }
        }

        
    }

    private void SendAnalyticsEvent()
    {
        // The data has no fields set, and GameRoundStartEventSystem does not read it.
        var eventData = new GameRoundStartEventData();

        var stateContext = Contexts.sharedInstance.state;
        var roundStartEntity = stateContext.CreateEntity();
        roundStartEntity.AddGameRoundStartEvent(eventData);
        
    }
}
