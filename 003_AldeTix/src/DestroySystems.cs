/*
 * Groups the cleanup systems, which the map scene adds last, and defines the reactive system that
 * destroys state entities flagged destroyed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroySystems : Feature
{
    public DestroySystems(Contexts contexts) : base("Destroy Systems")
    {
        Add(new ClearCollapseComponentSystem(contexts));
        Add(new TransactionDestroySystem(contexts));
        Add(new DestroySystem(contexts));
        Add(new StateEntitiesDestroySystem(contexts));
    }
}

/// <summary>
/// The next time it runs, destroys every state entity that gained the destroyed flag. Without it,
/// trigger entities flagged by the Adjust event systems, such as level starts, would stay in the
/// state context.
/// </summary>
public sealed class StateEntitiesDestroySystem : ReactiveSystem<StateEntity>
{
    public StateEntitiesDestroySystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.Destroyed);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var e in entities)
        {
            e.Destroy();
        }
    }
}
