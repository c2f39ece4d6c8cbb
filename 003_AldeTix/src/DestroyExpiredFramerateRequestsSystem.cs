/*
 * Destroys framerate-request timer entities whose elapsed time has passed their duration. The tick
 * system replaces the timer every frame, and Entitas collects a replace as an add, so each live
 * timer is checked again every frame.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// More an invariant than a system - catches entities that remained alive longer than allowed.
/// </summary>
public class DestroyExpiredFramerateRequestsSystem : ReactiveSystem<VariableFramerateEntity>
{
    public DestroyExpiredFramerateRequestsSystem(Contexts contexts) : base(contexts.variableFramerate)
    {
    }

    protected override ICollector<VariableFramerateEntity> GetTrigger(IContext<VariableFramerateEntity> context)
    {
        return context.CreateCollector(VariableFramerateMatcher.FramerateRequestTimer.Added());
    }

    protected override bool Filter(VariableFramerateEntity entity)
    {
        return entity.hasFramerateRequestTimer;
    }

    protected override void Execute(List<VariableFramerateEntity> entities)
    {
        // Runs backward over the collected list while destroying entities from it.
        for (int i = entities.Count - 1; i >= 0; --i)
        {
            VariableFramerateEntity entity = entities[i];
            // Strictly greater: a timer that has reached exactly its duration survives until the
            // next tick.
            if (entity.framerateRequestTimer.Timer > entity.framerateRequestTimer.Duration)
            {
                entity.Destroy();
            }
        }
    }
}
