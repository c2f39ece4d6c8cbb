/*
 * Releases the contents of a keylock when it is destroyed. For each entity with a Keylock that
 * gains Destroyed, a token is created at the keylock's own cell through the gameContext factories.
 * The token follows the keylock's stored TokenType, colour, lives or key id. Unlike the fence
 * path, no destroy effect is spawned here.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class KeylockDestroySystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;

    public KeylockDestroySystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Reacts to the Destroyed flag itself, so whatever destroyed the keylock, this system only
        // adds the freed token.
        return context.CreateCollector(GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasKeylock;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        for (int i = 0; i < entities.Count; i++)
        {
            GameEntity entity = entities[i];
            // The keylock's cell is where the freed token is placed.
            var position = entity.position.Pos;
            // The entity already carries Destroyed when it reaches here, since that is what
            // collected it.
            entity.isDestroyed = true;
            switch (entity.keylock.TokenType)
            {
                case TokenType.Standard:
                    // Any means no fixed colour, so a random standard token is made.
                    if (entity.keylock.TokenColorId != TokenColorId.Any)
                    {
                        gameContext.CreateToken(position.x, position.y, entity.keylock.TokenColorId);
                    }
                    else
                    {
                        gameContext.CreateRandomStandardToken(position.x, position.y);
                    }
                    break;
                case TokenType.Armored:
                    // Any and None both fall back to a random armored token; only a concrete
                    // colour is kept.
                    if (entity.keylock.TokenColorId != TokenColorId.Any && entity.keylock.TokenColorId != TokenColorId.None)
                    {
                        gameContext.CreateArmoredToken(position.x, position.y, entity.keylock.TokenColorId);
                    }
                    else
                    {
                        gameContext.CreateRandomArmoredToken(position.x, position.y);
                    }
                    break;
                case TokenType.Mug:
                    // Mug keeps the stored colour, whatever it is.
                    gameContext.CreateMug(position.x, position.y, entity.keylock.TokenColorId);
                    break;
                case TokenType.Candle:
                    // Only TokenLives of exactly 0 gives lit true.
                    if (entity.keylock.TokenLives == 0)
                    {
                        gameContext.CreateCandle(position.x, position.y, entity.keylock.TokenColorId, lit: true);
                    }
                    else
                    {
                        gameContext.CreateCandle(position.x, position.y, entity.keylock.TokenColorId, lit: false);
                    }
                    break;
                case TokenType.Pinata:
                    gameContext.CreateSmallPinata(position);
                    break;
                case TokenType.Platter:
                    gameContext.CreatePlatter(position);
                    break;
                case TokenType.SwitchyRocketHorizontal:
                    gameContext.CreateSwitchyRocket(position, OnGridOriantation.Horizontal);
                    break;
                case TokenType.SwitchyRocketVertical:
                    gameContext.CreateSwitchyRocket(position, OnGridOriantation.Vertical);
                    break;
                case TokenType.Ingredient:
                    gameContext.CreateIngredient(position.x, position.y);
                    break;
                case TokenType.GasStove:
                    gameContext.CreateGasStove(position);
                    break;
                case TokenType.SpreadingJelly:
                    gameContext.CreateSpreadingJelly(position);
                    break;
                case TokenType.PaintableBreaker:
                    gameContext.CreatePaintableBreaker(position);
                    break;
                case TokenType.SlicerHorizontal:
                    gameContext.CreateLineKillerPowerup(position, OnGridOriantation.Horizontal);
                    break;
                case TokenType.SlicerVertical:
                    gameContext.CreateLineKillerPowerup(position, OnGridOriantation.Vertical);
                    break;
                case TokenType.Bomb:
                    gameContext.CreateAreaKillerPowerup(position);
                    break;
                case TokenType.Rainbow:
                    // Rainbow takes the colour's int value.
                    gameContext.CreateRainbow(position, (int)entity.keylock.TokenColorId);
                    break;
                case TokenType.Key:
                    // The key gets TokenKeyId, not a colour.
                    gameContext.CreateKey(position.x, position.y, entity.keylock.TokenKeyId);
                    break;
                case TokenType.MarmaladeJar:
                    gameContext.CreateMarmaladeJar(position);
                    break;
                case TokenType.Wildcard:
                    gameContext.CreateWildcard(position, entity.keylock.TokenColorId);
                    break;
                // Empty frees the cell without placing a new token.
                case TokenType.Empty:
                    break;
                // Unlisted types only log an error and leave no token behind.
                default:
                    Debug.LogError("Type of token inside keylock is not supported. Token type: " + entity.keylock.TokenType);
                    break;
            }
        }
    }
}
