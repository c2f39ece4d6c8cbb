/*
 * When a spreading-jelly destroy entity gets its view link, moves the view to the stored view
 * position. It then hides the first two sprite renderers, enables the mesh renderer and plays
 * "marmalade_destroy" once on Spine track 0, so the skeleton is drawn instead of the sprites.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class SpreadJellyDestroyEffectSystem : ReactiveSystem<GameEntity>
{
    public SpreadJellyDestroyEffectSystem (Contexts contexts) : base(contexts.game)
    {
    }
    
    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink);
    }
    
    protected override bool Filter (GameEntity entity)
    {
        return entity.isSpreadingJellyDestroy && entity.hasViewLink && entity.hasViewPosition && entity.hasSkeletonAnimation;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The sprite array must hold at least two renderers. Tracks are cleared before the
            // destroy animation is set, so it replaces whatever was playing.
            entity.viewLink.ViewLinkGameObject.transform.position = entity.viewPosition.Position;
            (entity.spriteRenderersArray.Component as SpriteRenderersArray).SpriteRenderers[0].enabled = false;
            (entity.spriteRenderersArray.Component as SpriteRenderersArray).SpriteRenderers[1].enabled = false;
            (entity.meshRenderer.Component as MeshRenderer).enabled = true;

            (entity.skeletonAnimation.Component as Spine.Unity.SkeletonAnimation).AnimationState.ClearTracks();
            (entity.skeletonAnimation.Component as Spine.Unity.SkeletonAnimation).AnimationState.SetAnimation(0, "marmalade_destroy", false);
        }
    }
}
