/*
 * Breaks a fence when it takes damage and puts whatever it held on the same cell. Each damaged
 * fence is marked destroyed. The token described by its stored TokenType, colour, lives or key id
 * is then created at the fence's position through the gameContext factories. A cage destroy effect
 * is always spawned there afterwards. FenceCollectSystem reacts to the Destroyed flag set here and
 * counts the fence toward goals.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class FenceDamageSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;

    public FenceDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Collects entities that gained Damage, and Filter keeps those that still carry a Fence at
        // Execute time. Any damage, whatever its Hits, breaks a fence outright.
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasFence;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        for (int i = 0; i < entities.Count; i++)
        {
            GameEntity entity = entities[i];
            // Position is read once and used both for the spawned token and for the destroy
            // effect.
            IntVector2 position = entity.position.Pos;
            entity.isDestroyed = true;
            switch (entity.fence.TokenType)
            {
                case TokenType.Standard:
                    // Any means no fixed colour, so a random standard token is chosen.
                    if (entity.fence.TokenColorId != TokenColorId.Any)
                    {
                        gameContext.CreateToken(position.x, position.y, entity.fence.TokenColorId);
                    }
                    else
                    {
                        gameContext.CreateRandomStandardToken(position.x, position.y);
                    }
                    break;
                case TokenType.Armored:
                    // Both Any and None fall back to a random armored token; only a concrete
                    // colour is kept.
                    if (entity.fence.TokenColorId != TokenColorId.Any && entity.fence.TokenColorId != TokenColorId.None)
                    {
                        gameContext.CreateArmoredToken(position.x, position.y, entity.fence.TokenColorId);
                    }
                    else
                    {
                        gameContext.CreateRandomArmoredToken(position.x, position.y);
                    }
                    break;
                case TokenType.Mug:
                    // Mug gets the stored colour unchanged.
                    gameContext.CreateMug(position.x, position.y, entity.fence.TokenColorId);
                    break;
                case TokenType.Candle:
                    // Only TokenLives of exactly 0 gives lit true; any other value gives
                    // false.
                    if (entity.fence.TokenLives == 0)
                    {
                        gameContext.CreateCandle(position.x, position.y, entity.fence.TokenColorId, lit: true);
                    }
                    else
                    {
                        gameContext.CreateCandle(position.x, position.y, entity.fence.TokenColorId, lit: false);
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
                    // Rainbow receives its colour as an int.
                    gameContext.CreateRainbow(position, (int)entity.fence.TokenColorId);
                    break;
                case TokenType.Key:
                    // Key is built from TokenKeyId rather than from a colour.
                    gameContext.CreateKey(position.x, position.y, entity.fence.TokenKeyId);
                    break;
                case TokenType.MarmaladeJar:
                    gameContext.CreateMarmaladeJar(position);
                    break;
                case TokenType.Wildcard:
                    gameContext.CreateWildcard(position, entity.fence.TokenColorId);
                    break;
                // An Empty fence leaves the cell empty but still gets the effect below.
                case TokenType.Empty:
                    break;
                // Unlisted types log an error and spawn no token; the fence is still destroyed and
                // the effect still plays.
                default:
                    Debug.LogError("Type of token inside fence is not supported. Token type: " + entity.fence.TokenType);
                    break;
            }
            // Runs after the switch for every fence, whichever branch was taken.
            gameContext.CreateCageDestroyEffect(position);
        }
    }
}
