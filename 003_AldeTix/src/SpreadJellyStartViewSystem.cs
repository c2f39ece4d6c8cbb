/*
 * When a spreading-jelly entity gets its view linked, its first sprite renderer is hidden by
 * setting its colour to fully transparent, unless the jelly is flagged visibleAtCreate. In that
 * case, as with the other renderers, it is left as it is.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class SpreadJellyStartViewSystem : ReactiveSystem<GameEntity>
{
    public SpreadJellyStartViewSystem(Contexts contexts) : base(contexts.game)
    {
        
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasSpreadingJelly && entity.hasSpriteRenderersArray;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            if (!entity.spreadingJelly.visibleAtCreate)
            {
                entity.spriteRenderersArray.Component.SpriteRenderers[0].color = Color.clear;
            }
        }
    }
}
