/*
 * Destroys game entities when they gain the destroyed flag. If the entity has a view link whose
 * game object still holds a linked entity, that object is unlinked first so it no longer refers to
 * the destroyed entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.Unity;
using UnityEngine;

public sealed class DestroySystem : ReactiveSystem<GameEntity>
{
    public DestroySystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.Destroyed));
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            if (e.hasViewLink)
            {
                var entityLinkToDestroy = e.viewLink.ViewLinkGameObject.gameObject.GetEntityLink();
                // The unlink is skipped when the game object's link no longer holds an entity, for
                // example a view that was unlinked earlier.
                if (entityLinkToDestroy.entity != null)
                {
                    e.viewLink.ViewLinkGameObject.gameObject.Unlink();
                }
            }

            e.Destroy();
        }
    }
}
