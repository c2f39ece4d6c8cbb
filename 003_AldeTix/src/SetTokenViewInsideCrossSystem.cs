/*
 * When an entity inside a cross section gets its view, puts the sprite for the token type stored
 * in its CrossSectionAffected component on the view's first sprite renderer. Each case asks
 * TokenSpriteService for the matching sprite, passing the color id only for types whose look
 * depends on color.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Services;
using UnityEngine;

public class SetTokenViewInsideCrossSystem : ReactiveSystem<GameEntity>
{
    public SetTokenViewInsideCrossSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Fires for any entity that gains a ViewLink; the filter narrows it to cross-section
        // tokens.
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // The entity must also carry spriteRenderersArray with at least one renderer, since
        // Execute indexes element 0 without checking.
        return entity.hasCrossSectionAffected && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Only slot 0 is written here; the fence and keylock systems write slot 1.
            switch (entity.crossSectionAffected.TokenType)
            {
                case TokenType.Standard:
                    // Standard, Armored, Mug and Rainbow sprites are chosen by TokenColorId.
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetCollectableSprite(entity.crossSectionAffected.TokenColorId);
                    break;
                case TokenType.Armored:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetArmoredSprite(entity.crossSectionAffected.TokenColorId);
                    break;
                case TokenType.Empty:
                    // Empty clears the sprite so nothing is drawn in that slot.
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = null;
                    break;
                case TokenType.Mug:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetMugSprite(entity.crossSectionAffected.TokenColorId);
                    break;
                case TokenType.Pinata:
                    // Pinata, Platter, rocket, ingredient, jelly, slicer, bomb and jar types
                    // ignore the color id and get one fixed sprite each.
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetPinataSprite();
                    break;
                case TokenType.Platter:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetPlatterSprite();
                    break;
                case TokenType.SwitchyRocketHorizontal:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSwitchyRocketHorizontalSprite();
                    break;
                case TokenType.SwitchyRocketVertical:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSwitchyRocketVerticalSprite();
                    break;
                case TokenType.Ingredient:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetIngredientSprite();
                    break;
                case TokenType.GasStove:
                    // The gas stove sprite is always requested with the argument 2, whatever the
                    // component holds.
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetGasStoveSprite(2);
                    break;
                case TokenType.SpreadingJelly:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite =
                        ServiceRegistry.Get<TokenSpriteService>().GetSpreadingJellySprite();
                    break;
                case TokenType.PaintableBreaker:
                    // The breaker is shown in its uncolored form; TokenColorId is not used.
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetNonColorPaintableBreaker();
                    break;
                case TokenType.SlicerHorizontal:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSlicerHorizontalSprite();
                    break;
                case TokenType.SlicerVertical:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSlicerVerticalSprite();
                    break;
                case TokenType.Bomb:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetBombSprite();
                    break;
                case TokenType.Rainbow:
                    // Rainbow takes the color id, like Standard.
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetRainbowSprite(entity.crossSectionAffected.TokenColorId);
                    break;
                case TokenType.MarmaladeJar:
                    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = ServiceRegistry.Get<TokenSpriteService>().GetMarmaladeJarSprite();
                    break;
                default:
                    // Types without a case here, such as Candle, Key and Wildcard, only log an
                    // error and keep the previous sprite; the loop continues with the next entity.
                    Debug.LogError("Missing TokenType Implementation");
                    break;
            }
        }
    }
}
