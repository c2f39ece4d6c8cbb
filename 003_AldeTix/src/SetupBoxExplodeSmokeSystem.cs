/*
 * Starts the smoke effect of a breaking box once its view exists, and destroys the entity when the
 * effect's main duration has passed.
 */
using System.Collections.Generic;
using Selrolor.Helpers;
using Entitas;
using UnityEngine;

public class SetupBoxExplodeSmokeSystem : ReactiveSystem<GameEntity>
{
    public SetupBoxExplodeSmokeSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isBreakingBoxSmoke;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var position3 = (Vector2) entity.position.Pos;
            // Casting to Vector2 drops z, so the view lands at z = 0.
            entity.viewLink.ViewLinkGameObject.gameObject.transform.position = position3;

            var glow = entity.viewLink.ViewLinkGameObject.gameObject.GetComponentInChildren<ParticleSystem>();
            glow.gameObject.SetActive(true);
            // Stop before Play restarts the effect from the beginning even if it was already
            // running.
            glow.Stop();
            glow.Play();

            entity.AddDelayedAction(glow.main.duration, entity, e =>
            {
                entity.isDestroyed = true;
            });
        }
    }
}
