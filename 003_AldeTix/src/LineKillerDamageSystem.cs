/*
 * Handles line-killer powerups when they take damage, either firing along their row or column or,
 * if they came out of a collapse, holding them back to merge into a bigger powerup. Execute picks
 * the branch from the entity's collapsing count. On firing, it flags every other token in the line
 * for damage and gives each one its own delayed damage action. It blocks falling on the line's
 * tiles and on the killer's own tile for the length of the sweep, then destroys the killer and
 * dispatches a powerup event. Two lists are kept as fields and reused from call to call.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy.Tasks;
using UnityEngine;

public class LineKillerDamageSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Raised once per firing line killer with false and a one-item array holding a sound name.
    /// </summary>
    public static GenericAction<bool, string[]> PowerupActivated;

    private readonly GameContext gameContext;
    /// <summary>
    /// Its contents are swapped for the list the row or column lookup returns, so it only holds
    /// tokens from the line currently being processed.
    /// </summary>
    private List<GameEntity> tokensInLineList = new List<GameEntity>();
    /// <summary>
    /// Scratch buffer for GetPositionsInLine, cleared on each call; the caller gets a copy made by
    /// ToArray.
    /// </summary>
    private List<IntVector2> positionsInLineList = new List<IntVector2>();

    public LineKillerDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasLineKiller && !entity.isDestroyed;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            // A collapsing count of 2 or more means the killer came from a collapse and has to
            // combine, so it does not fire.
            if (!entity.hasCollapsing || entity.collapsing.TokensInCollapseCount < 2)
            {
                PowerupActivated?.Invoke(false, new[]
                  {
                    "SFX_Row_Column_Breaker_Champagne_Bottle_01",
                });

                //get all tokens hit in column/row
                tokensInLineList.Clear();
                // With an orientation that is neither horizontal nor vertical, the list stays as
                // the empty list cleared above and no tokens are damaged.
                if (entity.lineKiller.Oriantation == OnGridOriantation.Horizontal)
                {
                    tokensInLineList = gameContext.GetAllTokensInRow(entity.position.Pos.y);
                }
                else if(entity.lineKiller.Oriantation == OnGridOriantation.Vertical)
                {
                    tokensInLineList = gameContext.GetAllTokensInColumn(entity.position.Pos.x);
                }
            
                IntVector2[] tileToUnlockPositions = GetPositionsInLine(entity.position.Pos, entity.lineKiller.Oriantation);
                GameEntity[] tilesToUnlock = gameContext.GetGridAtPositions(tileToUnlockPositions);

                // Takes the killer out of its own line so it never schedules damage against
                // itself.
                tokensInLineList.Remove(entity);
                foreach (var token in tokensInLineList)
                {
                    token.isToBeDamaged = true;
                }

                int biggestDistance = GetBiggestDistanceBetweenGridAndCenter(entity.position.Pos, entity.lineKiller.Oriantation);

                foreach (var tile in tilesToUnlock)
                {
                    // Each line tile is blocked from falling for the initial delay, the falling
                    // delay and the longest sweep, so the block lasts until the farthest token has
                    // been hit.
                    gameContext.CraeteFallingExclusionAtPosForTime(
                        tile.position.Pos,
                        SettingsService.LineKiller.InitialDelay +
                        SettingsService.FallingDelays.LineKillerDestroy_FallingTokensDelay + biggestDistance * SettingsService.LineKiller.KillingTokensDelay);
                }

                //damage tokens
                foreach (var token in tokensInLineList)
                {
                    // Only one axis differs within a row or column, so this works out to the step
                    // count along the line. For a killer at x=3 and a token at x=7 the distance is
                    // 4, and the hit comes at InitialDelay + 4 * KillingTokensDelay, which gives
                    // the ripple outward from the centre.
                    int distance = Mathf.Abs(token.position.Pos.x - entity.position.Pos.x) + Mathf.Abs(token.position.Pos.y - entity.position.Pos.y);

                    GameEntity delayEnt = gameContext.CreateEntity();
                    // The id is read now so the callback can still report the damage source after
                    // the killer has been destroyed.
                    int sourceId = entity.id.Id;
                    delayEnt.AddDelayedAction(SettingsService.LineKiller.InitialDelay +
                                              distance * SettingsService.LineKiller.KillingTokensDelay, delayEnt, delayedEntity =>
                    {
                        token.AddDamageToToken(sourceId);
                        // Each helper entity destroys itself once its action has run.
                        delayEnt.isDestroyed = true;
                    });
                }

                // The killer's own tile gets the same block without InitialDelay.
                gameContext.CraeteFallingExclusionAtPosForTime(entity.position.Pos,
                    SettingsService.FallingDelays.LineKillerDestroy_FallingTokensDelay +
                    biggestDistance * SettingsService.LineKiller.KillingTokensDelay);

                //destroy this entity
                entity.isDestroyed = true;

                ServiceLocator.EventService.Dispatch<BoardMiniPowerupEvent>(bpe => {
                    bpe.PowerupID = "line";
                });
            }
            else
            {
                //this line killer was creatred by the collapse and needs to combine with another
                entity.isCreatingBigPowerup = true;
                // The wait is the combine duration.
                entity.AddDestroyAfterTimeToEntity(SettingsService.TokenOptions.BombCombineDuration);
            }
        }
    }

    /// <summary>
    /// Every horizontal orientation gives a full row of Columns cells, and every other orientation
    /// gives a full column of Rows cells, with the centre cell included.
    /// </summary>
    private IntVector2[] GetPositionsInLine(IntVector2 center, OnGridOriantation oriantation)
    {
        positionsInLineList.Clear();

        if (oriantation == OnGridOriantation.Horizontal)
        {
            for (int x = 0; x < gameContext.gameBoard.Columns; x++)
            {
                positionsInLineList.Add(new IntVector2(x, center.y));
            }
        }
        else
        {
            for (int y = 0; y < gameContext.gameBoard.Rows; y++)
            {
                positionsInLineList.Add(new IntVector2(center.x, y));
            }
        }

        return positionsInLineList.ToArray();
    }

    /// <summary>
    /// For a horizontal line this compares center.x with Columns - center.x. With 8 columns and x=2
    /// it returns max(2, 6) = 6, and the vertical case does the same with Rows.
    /// </summary>
    private int GetBiggestDistanceBetweenGridAndCenter(IntVector2 center, OnGridOriantation orientation)
    {
        if (orientation == OnGridOriantation.Horizontal)
        {
            int xDistanceToLastColumn = gameContext.gameBoard.Columns - center.x;
            int xDistanceToFirstColumn = center.x;
            return Mathf.Max(xDistanceToFirstColumn, xDistanceToLastColumn);
        }
        else
        {
            int yDistanceToLastRow = gameContext.gameBoard.Rows - center.y;
            int yDistanceToFirstRow = center.y;
            return Mathf.Max(yDistanceToFirstRow, yDistanceToLastRow);
        }
    }
}
