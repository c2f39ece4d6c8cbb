/*
 * When a fenced entity gets its view, draws the token held by its Fence component on the view's
 * second sprite renderer. The sprite is chosen by token type from TokenSpriteService, with color,
 * lives and key id read from the Fence component. Unlike the cross-section variant it covers
 * Candle, Key and Wildcard, and a type with no case throws instead of logging.
 */
using System;
using System.Collections.Generic;
using Entitas;
using AldeTix.Services;

public class SetTokenViewInsideFenceSystem : ReactiveSystem<GameEntity>
{
    public SetTokenViewInsideFenceSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Triggered by view creation only; later changes to the Fence component do not redraw the
        // sprite through this system.
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Execute also needs spriteRenderersArray with at least two renderers, because it writes
        // index 1 unchecked.
        return entity.hasFence && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Only the Fence component's data decides the sprite; other components on the entity
            // play no part.
            switch (entity.fence.TokenType)
            {
                case TokenType.Standard:
                    // Slot 1 holds the fenced token; slot 0 is left untouched.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetCollectableSprite(entity.fence.TokenColorId);
                    break;
                case TokenType.Armored:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetArmoredSprite(entity.fence.TokenColorId);
                    break;
                case TokenType.Empty:
                    // Empty leaves slot 1 without a sprite.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = null;
                    break;
                case TokenType.Mug:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetMugSprite(entity.fence.TokenColorId);
                    break;
                case TokenType.Candle:
                    // A candle with 0 lives gets its extinguished sprite; any other count, e.g. 2,
                    // gets the lit one.
                    bool isExtinguished = entity.fence.TokenLives == 0;
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetCandleSprite(entity.fence.TokenColorId, isExtinguished);
                    break;
                case TokenType.Pinata:
                    // Pinata, Platter, rocket, ingredient, jelly, slicer, bomb and jar sprites are
                    // fixed and take no argument.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetPinataSprite();
                    break;
                case TokenType.Platter:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetPlatterSprite();
                    break;
                case TokenType.SwitchyRocketHorizontal:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSwitchyRocketHorizontalSprite();
                    break;
                case TokenType.SwitchyRocketVertical:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSwitchyRocketVerticalSprite();
                    break;
                case TokenType.Ingredient:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetIngredientSprite();
                    break;
                case TokenType.GasStove:
                    // Always requests the gas stove sprite with argument 2, independent of the
                    // fence data.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetGasStoveSprite(2);
                    break;
                case TokenType.SpreadingJelly:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSpreadingJellySprite();
                    break;
                case TokenType.PaintableBreaker:
                    // Uses the uncolored breaker sprite regardless of TokenColorId.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetNonColorPaintableBreaker();
                    break;
                case TokenType.SlicerHorizontal:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSlicerHorizontalSprite();
                    break;
                case TokenType.SlicerVertical:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetSlicerVerticalSprite();
                    break;
                case TokenType.Bomb:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetBombSprite();
                    break;
                case TokenType.Rainbow:
                    // Rainbow, like Standard, Armored and Mug, is colored by TokenColorId.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetRainbowSprite(entity.fence.TokenColorId);
                    break;
                case TokenType.Key:
                    // Keys are looked up by TokenKeyId rather than by color.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetKeySprite(entity.fence.TokenKeyId);
                    break;
                case TokenType.MarmaladeJar:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite =
                        ServiceRegistry.Get<TokenSpriteService>().GetMarmaladeJarSprite();
                    break;
                case TokenType.Wildcard:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite =
                        ServiceRegistry.Get<TokenSpriteService>().GetWildcardSprite(entity.fence.TokenColorId);
                    break;
                default:
                    // An unhandled type throws out of Execute, so any entities after it in this
                    // batch get no sprite.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
