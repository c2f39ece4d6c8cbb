/*
 * For each state entity with a GameTaskUpdateEvent component, dispatches a GameTaskUpdateEvent
 * carrying its event id and sub-event id, then flags the entity destroyed.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using UnityEngine;
using AldeTix.Core.Service.State;

public class GameTaskUpdateEventSystem : ReactiveSystem<StateEntity>
{

    public GameTaskUpdateEventSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GameTaskUpdateEvent);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var entity in entities)
        {
            var eventEntity = entity;
            ServiceLocator.EventService.Dispatch<GameTaskUpdateEvent>(x =>
            {
                EventInitializer(x, eventEntity);
            });
            entity.isDestroyed = true;
        }
    }

    /// <summary>
    /// Copies both ids onto the event. The log line is written inside this initializer, so it
    /// appears only when Dispatch invokes the callback, not from Execute itself.
    /// </summary>
    void EventInitializer(GameTaskUpdateEvent gameTaskUpdateEvent, StateEntity entity)
    {
        gameTaskUpdateEvent.EventId = entity.gameTaskUpdateEvent.eventId;
        gameTaskUpdateEvent.SubEventId = entity.gameTaskUpdateEvent.subEventId;

        Debug.Log("GameTaskUpdateEvent Triggered " + entity.gameTaskUpdateEvent.subEventId);
    }
}
