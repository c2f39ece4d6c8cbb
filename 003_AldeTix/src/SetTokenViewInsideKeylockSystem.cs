/*
 * When an entity behind a keylock gets its view, shows the locked token on the second sprite
 * renderer, picking the sprite from the token type, color, lives and key id stored in the Keylock
 * component. It matches the fence variant case for case, reading Keylock instead of Fence, and
 * throws on a type it has no case for.
 */
using System;
using System.Collections.Generic;
using Entitas;
using AldeTix.Services;

public class SetTokenViewInsideKeylockSystem : ReactiveSystem<GameEntity>
{
    public SetTokenViewInsideKeylockSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Runs only when the view link is first added, so the sprite reflects the Keylock data at
        // that moment.
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // spriteRenderersArray is assumed present with an entry at index 1, which Execute writes
        // without a check.
        return entity.hasKeylock && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // All sprite data comes from the Keylock component, not from other components on the
            // entity.
            switch (entity.keylock.TokenType)
            {
                case TokenType.Standard:
                    // Color-dependent: the sprite varies with TokenColorId.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetCollectableSprite(entity.keylock.TokenColorId);
                    break;
                case TokenType.Armored:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetArmoredSprite(entity.keylock.TokenColorId);
                    break;
                case TokenType.Empty:
                    // Setting null hides the locked slot for Empty tokens.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = null;
                    break;
                case TokenType.Mug:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetMugSprite(entity.keylock.TokenColorId);
                    break;
                case TokenType.Candle:
                    // Lives of exactly 0 select the extinguished candle; any other value keeps it
                    // lit.
                    bool isExtinguished = entity.keylock.TokenLives == 0;
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetCandleSprite(entity.keylock.TokenColorId, isExtinguished);
                    break;
                case TokenType.Pinata:
                    // Single fixed sprite for this special type; no component data is passed.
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
                    // The argument 2 is fixed, not read from the keylock.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetGasStoveSprite(2);
                    break;
                case TokenType.SpreadingJelly:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite =
                        ServiceRegistry.Get<TokenSpriteService>().GetSpreadingJellySprite();
                    break;
                case TokenType.PaintableBreaker:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetNonColorPaintableBreaker();
                    // Uncolored breaker, whatever TokenColorId holds.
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
                    // Rainbow takes the color id as well.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetRainbowSprite(entity.keylock.TokenColorId);
                    break;
                case TokenType.Key:
                    // A key inside a keylock is drawn by its TokenKeyId.
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = ServiceRegistry.Get<TokenSpriteService>().GetKeySprite(entity.keylock.TokenKeyId);
                    break;
                case TokenType.MarmaladeJar:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite =
                        ServiceRegistry.Get<TokenSpriteService>().GetMarmaladeJarSprite();
                    break;
                case TokenType.Wildcard:
                    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite =
                        ServiceRegistry.Get<TokenSpriteService>().GetWildcardSprite(entity.keylock.TokenColorId);
                    break;
                default:
                    // Throwing stops the loop, leaving later entities in this batch without their
                    // locked-token sprite.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
