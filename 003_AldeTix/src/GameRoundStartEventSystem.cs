/*
 * For each state entity with a GameRoundStartEvent component, dispatches a GameRoundStartEvent
 * that carries no data and flags the entity destroyed.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;

public class GameRoundStartEventSystem : ReactiveSystem<StateEntity>
{
    public GameRoundStartEventSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GameRoundStartEvent);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The entity's component data is never read; the event is dispatched without an
            // initializer.
            ServiceLocator.EventService.Dispatch<GameRoundStartEvent>();
            entity.isDestroyed = true;
        }
    }
}
