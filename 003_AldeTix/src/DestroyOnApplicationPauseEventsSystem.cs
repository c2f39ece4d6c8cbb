/*
 * Each state entity that gains an OnApplicationPause component is marked destroyed on the next
 * reactive run, so a pause event is handled by other systems for one cycle and then removed.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;

public class DestroyOnApplicationPauseEventsSystem: ReactiveSystem<StateEntity> {
    public DestroyOnApplicationPauseEventsSystem(Contexts contexts): base(contexts.state) {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {
        return context.CreateCollector(StateMatcher.OnApplicationPause);
    }

    protected override bool Filter(StateEntity entity) {
        // Rechecks the component in case it was removed after collection.
        return entity.hasOnApplicationPause;
    }

    protected override void Execute(List<StateEntity> entities) {
        foreach (var e in entities) {
            e.isDestroyed = true;
        }
    }
}
