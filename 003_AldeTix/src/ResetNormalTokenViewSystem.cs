/*
 * Restores a token's view to its default look when ResetNormalToken is set. It resets the alpha of
 * both sprite renderers, scale, rotation, the first child's offset, the sorting orders and the
 * stamp sprite for the token's colour. It also stops tweens running on the root transform. The
 * flag is cleared at the end so each request resets the view once.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using AldeTix.Services;
using UnityEngine;

public class ResetNormalTokenViewSystem : ReactiveSystem<GameEntity>
{
    private TokenSpriteService tokenSpriteService;

    public ResetNormalTokenViewSystem(Contexts context) : base(context.game)
    {
        tokenSpriteService = ServiceRegistry.Get<TokenSpriteService>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ResetNormalToken.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isResetNormalToken && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {

            // Renderer 0's colour is copied, so renderer 1 ends up with the same tint and alpha.
            Color initialColor = e.spriteRenderersArray.Component.SpriteRenderers[0].color;
            initialColor.a = e.isGenerated ? 0 : 1; // insta display is for static token generation

            // Resetting display - shown
            e.spriteRenderersArray.Component.SpriteRenderers[0].color = initialColor;
            e.spriteRenderersArray.Component.SpriteRenderers[1].color = initialColor;

            e.isToSwitchWithOtherToken = false;
            // Passing false stops tweens without completing them, so a running scale tween, such
            // as the falling scale, cannot overwrite the values set next.
            e.viewLink.ViewLinkGameObject.gameObject.transform.DOKill (false);
            e.viewLink.ViewLinkGameObject.gameObject.transform.localScale = Vector3.one;
            e.viewLink.ViewLinkGameObject.gameObject.transform.eulerAngles = Vector3.zero;
            e.viewLink.ViewLinkGameObject.gameObject.transform.GetChild(0).localPosition = Vector2.zero;

            // Orders 10 and 11 keep the stamp sprite drawn above the base sprite.
            e.spriteRenderersArray.Component.SpriteRenderers[0].sortingOrder = 10;
            e.spriteRenderersArray.Component.SpriteRenderers[1].sortingOrder = 11;

            // Reads TokenColor; ResetPoolableViewSystem only raises this flag for entities that
            // have one.
            e.spriteRenderersArray.Component.SpriteRenderers[1].sprite =
                tokenSpriteService.GetCollectablesTokenStamp((TokenColorId)e.tokenColor.Value);

            e.isResetNormalToken = false;
        }
    }

}
