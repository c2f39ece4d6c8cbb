/*
 * When an entity with a cross-section takes damage, it is marked destroyed. Every
 * cross-section-affected entity whose Index matches the damaged entity's grid position is then
 * replaced. A token of that entity's stored TokenType, and its colour where the type uses one, is
 * created at the affected entity's own position, and the affected entity is marked destroyed. The
 * gameContext factory methods do the spawning; this system only chooses which one to call. One
 * damaged cross-section can release several affected entities, because the whole group is scanned
 * for each one.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class CrossSectionDamageSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;

    private readonly IGroup<GameEntity> crossSectionAffectedGroup;

    public CrossSectionDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        // Group of all entities with CrossSectionAffected, kept current by Entitas and scanned in
        // full for every damaged cross-section in Execute.
        crossSectionAffectedGroup = gameContext.GetGroup(GameMatcher.CrossSectionAffected);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Collects entities that gained Damage; Filter then keeps only those that still have
        // CrossSection when Execute runs.
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCrossSection;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        for (int i = 0; i < entities.Count; i++)
        {
            GameEntity entity = entities[i];
            // This cell is the key for the match below. For example, a cross-section at (3,4)
            // releases every affected entity whose Index is (3,4), wherever those entities sit.
            IntVector2 position = entity.position.Pos;
            entity.isDestroyed = true;

            foreach (GameEntity e in crossSectionAffectedGroup)
            {
                // The new token is placed at goalPosition, the affected entity's own cell, not at
                // the damaged cross-section's cell.
                if (e.crossSectionAffected.Index == position)
                {
                    IntVector2 goalPosition = e.position.Pos;
                    switch (e.crossSectionAffected.TokenType)
                    {
                        case TokenType.Standard:
                            // Any means no fixed colour, so a random standard token is made
                            // instead.
                            if (e.crossSectionAffected.TokenColorId != TokenColorId.Any)
                            {
                                gameContext.CreateToken(goalPosition.x, goalPosition.y, e.crossSectionAffected.TokenColorId);
                            }
                            else
                            {
                                gameContext.CreateRandomStandardToken(goalPosition.x, goalPosition.y);
                            }
                            break;
                        case TokenType.Armored:
                            // Armored tokens fall back to a random one for both Any and None; only
                            // a concrete colour is passed through.
                            if (e.crossSectionAffected.TokenColorId != TokenColorId.Any && e.crossSectionAffected.TokenColorId != TokenColorId.None)
                            {
                                gameContext.CreateArmoredToken(goalPosition.x, goalPosition.y, e.crossSectionAffected.TokenColorId);
                            }
                            else
                            {
                                gameContext.CreateRandomArmoredToken(goalPosition.x, goalPosition.y);
                            }
                            break;
                        case TokenType.Mug:
                            // Mug receives the stored colour as it is, including Any or None.
                            gameContext.CreateMug(goalPosition.x, goalPosition.y, e.crossSectionAffected.TokenColorId);
                            break;
                        case TokenType.Pinata:
                            gameContext.CreateSmallPinata(goalPosition);
                            break;
                        case TokenType.Platter:
                            gameContext.CreatePlatter(goalPosition);
                            break;
                        case TokenType.SwitchyRocketHorizontal:
                            gameContext.CreateSwitchyRocket(goalPosition, OnGridOriantation.Horizontal);
                            break;
                        case TokenType.SwitchyRocketVertical:
                            gameContext.CreateSwitchyRocket(goalPosition, OnGridOriantation.Vertical);
                            break;
                        case TokenType.Ingredient:
                            gameContext.CreateIngredient(goalPosition.x, goalPosition.y);
                            break;
                        case TokenType.GasStove:
                            gameContext.CreateGasStove(goalPosition);
                            break;
                        case TokenType.SpreadingJelly:
                            gameContext.CreateSpreadingJelly(goalPosition);
                            break;
                        case TokenType.PaintableBreaker:
                            gameContext.CreatePaintableBreaker(goalPosition);
                            break;
                        case TokenType.SlicerHorizontal:
                            gameContext.CreateLineKillerPowerup(goalPosition, OnGridOriantation.Horizontal);
                            break;
                        case TokenType.SlicerVertical:
                            gameContext.CreateLineKillerPowerup(goalPosition, OnGridOriantation.Vertical);
                            break;
                        case TokenType.Bomb:
                            gameContext.CreateAreaKillerPowerup(goalPosition);
                            break;
                        case TokenType.Rainbow:
                            // Rainbow takes the colour as its int value.
                            gameContext.CreateRainbow(goalPosition, (int)e.crossSectionAffected.TokenColorId);
                            break;
                        case TokenType.MarmaladeJar:
                            gameContext.CreateMarmaladeJar(goalPosition);
                            break;
                        case TokenType.Wildcard:
                            gameContext.CreateWildcard(goalPosition, e.crossSectionAffected.TokenColorId);
                            break;
                        // Empty spawns nothing, but the affected entity is still destroyed below.
                        case TokenType.Empty:
                            break;
                        // Any type without a case here, Candle and Key among them, only logs an
                        // error and spawns nothing; the affected entity is still destroyed below.
                        default:
                            Debug.LogError("Type of token inside fence is not supported. Token type: " + e.crossSectionAffected.TokenType);
                            break;
                    }
                    // Setting the flag after the switch means every matched entity is flagged
                    // once, whichever branch ran, including Empty and the error case.
                    e.isDestroyed = true;
                }
            }
        }
    }
}
