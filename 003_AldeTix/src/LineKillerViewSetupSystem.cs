/*
 * Sets up the look of a line killer once its view link is added. Switchy rockets play the
 * horizontal or vertical animator state, and other line killers get the matching slicer sprite on
 * their first renderer. Every entity then has its second renderer hidden, so the renderer array
 * needs at least two entries.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Data;
using AldeTix.Services;
using UnityEngine;

public class LineKillerViewSetupSystem : ReactiveSystem<GameEntity>
{
    private TokenSO tokenSo;
    
    public LineKillerViewSetupSystem(Contexts context) : base(context.game)
    {
        // The token sprite set is fetched once, when the system is constructed.
        tokenSo = ServiceRegistry.Get<TokenSpriteService>().GetTokenSO();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasLineKiller && entity.hasSpriteRenderersArray;
    }
    
    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            OnGridOriantation oriantation = entity.lineKiller.Oriantation;

            if (entity.isSwitchyRocket)
            {
                if (entity.lineKiller.Oriantation == OnGridOriantation.Horizontal)
                {
                    // Playing on layer -1 at normalized time 1 jumps straight to the end of the
                    // state, so the rocket shows its final pose right away.
                    entity.viewLinkAnimator.Component.Play("SetHorizontal", -1, 1f);
                }
                else
                {
                    entity.viewLinkAnimator.Component.Play("SetVertical", -1, 1f);
                }
            }
            else
            {
                // A vertical orientation gets the vertical slicer sprite; any other value gets the
                // horizontal one.
                entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = oriantation == OnGridOriantation.Vertical
                    ? tokenSo.VerticalSlicer
                    : tokenSo.HorizontalSlicer;

            }
            
            
            // Done for both branches, so every matched entity has its second renderer turned off.
            entity.spriteRenderersArray.Component.SpriteRenderers[1].gameObject.SetActive(false);
        }
    }
}
