/*
 * Destroys the GameObject of each non-poolable entity that is marked Destroyed and has a view,
 * unlinking it first. It then removes the ViewLink component. Poolable views are handled by
 * RemovePooledViewSystem instead, since the two filters exclude each other.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.Unity;
using UnityEngine;

public sealed class RemoveViewSystem : ReactiveSystem<GameEntity>
{
    public RemoveViewSystem(Contexts contexts) : base(contexts.game) 
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.Destroyed));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewLink && !entity.isPoolable;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            DestroyView(e.viewLink);
            // Removing the component leaves the entity with no ViewLink that points at a destroyed
            // object.
            e.RemoveViewLink();
        }
    }

    private void DestroyView(ViewLinkComponent viewComponent) {
        var go = viewComponent.ViewLinkGameObject.gameObject;
        // Unlinking before Destroy detaches the entity while the object and its link still exist.
        go.Unlink();
        Object.Destroy(go);
    }
}
