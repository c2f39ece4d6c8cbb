/*
 * For each state entity with a GameTaskStartEvent component, dispatches a GameTaskStartEvent
 * carrying that component's event id, logs the trigger and flags the entity destroyed.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using UnityEngine;
using AldeTix.Core.Service.State;


public class GameTaskStartEventSystem : ReactiveSystem<StateEntity>
{
    public GameTaskStartEventSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GameTaskStartEvent);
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
            ServiceLocator.EventService.Dispatch<GameTaskStartEvent>(x =>
            {
                EventInitializer(x, eventEntity);
            });
            // Writes one log line per dispatched entity.
            Debug.Log("GameTaskStartEvent Triggered");
            entity.isDestroyed = true;
        }
    }

    /// <summary>
    /// Only the event id is copied, and it is read straight off the component rather than from a
    /// data object as in the other dispatchers.
    /// </summary>
    void EventInitializer(GameTaskStartEvent gameTaskUpdateEvent, StateEntity entity)
    {
        gameTaskUpdateEvent.EventId = entity.gameTaskStartEvent.eventId;
    }
}
