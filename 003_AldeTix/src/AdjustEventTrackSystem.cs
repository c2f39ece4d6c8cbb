/*
 * Sends each state entity that gains an Adjust event payload to the Adjust SDK, logging its event
 * token first, then destroys the entity straight away so each payload is tracked once.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class AdjustEventTrackSystem : ReactiveSystem<StateEntity>
{
    public AdjustEventTrackSystem(Contexts context) : base(context.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.AdjustEvent.Added());
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var e in entities)
        {
            Debug.Log($"[AdjustEvent] Event : {e.adjustEvent.adjust.eventToken}");
            com.adjust.sdk.Adjust.trackEvent(e.adjustEvent.adjust);
            // The entity is destroyed directly rather than flagged, so StateEntitiesDestroySystem
            // plays no part in removing it.
            e.Destroy();
        }
    }
}
