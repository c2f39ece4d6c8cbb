/*
 * When a Poolable entity with a view is marked Destroyed, this system pushes its ViewLinks onto
 * the stack for the entity's asset name in the pool container. It then deactivates the object and
 * unlinks it from the entity. AddPoolableViewSystem pops and reactivates these views later. The
 * entity's ViewLink component is not removed here.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.Unity;

public sealed class RemovePooledViewSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public RemovePooledViewSystem(Contexts contexts) : base(contexts.game) 
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewLink && entity.isPoolable;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            PushIntoPool(e);
        }
    }

    private void PushIntoPool(GameEntity e) {
        var pools = gameContext.poolContainer.Pools;
        // Keyed by asset name, the same key AddPoolableViewSystem looks up, so a view only returns
        // to entities of the same asset.
        var assetName = e.asset.name;

        var viewLink = e.viewLink.ViewLinkGameObject;

        // The stack is created the first time a view of this asset is returned.
        if (!pools.ContainsKey(assetName)) {
            pools.Add(assetName, new Stack<ViewLinks>());
        }

        var pool = pools[assetName];

        pool.Push(viewLink);
        viewLink.gameObject.SetActive(false);
        // Unlinking detaches the pooled object from the destroyed entity before another entity
        // links to it.
        viewLink.gameObject.Unlink();
    }
}
