/*
 * Board queries used while tokens spawn and fall, built on the game context's grid, token and
 * position lookups. Column helpers find a column's top cell and whether it may spawn, and the drop
 * helpers walk a column downward, stopping at portals, entities excluded from falling or occupied
 * cells. The rest order tokens top-left first, decide whether a hammer can damage a token, and
 * give the distance a token falls in one frame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Entitas;

public static class GameBoardLogic
{
    /// <summary>
    /// A portal exit on the column's top cell blocks spawning; otherwise the first
    /// SpawningTokensColumn entity with this ColumnIndex decides through canSpawn, and a column
    /// with no such entity cannot spawn.
    /// </summary>
    public static bool CanSpawnTokenFromColumn(GameContext context, int column)
    {
        GameEntity[] portalExitEntities = context.GetEntities(GameMatcher.PortalExit);
        IntVector2 topPositionInColumn = GetTopPositionInColumn(context, column);
        foreach(var e in portalExitEntities)
        {
            if(e.position.Pos == topPositionInColumn)
            {
                return false;
            }
        }

        GameEntity[] spawningTokens = context.GetEntities(GameMatcher.SpawningTokensColumn);
        foreach(var e in spawningTokens)
        {
            if(e.spawningTokensColumn.ColumnIndex == column)
            {
                return e.spawningTokensColumn.canSpawn;
            }
        }

        return false;
    }

    /// <summary>
    /// Scans from the top row down and returns the highest row holding a grid cell; with Rows 9 and
    /// cells only up to row 5 it returns (column, 5). A column with no grid cells falls back to
    /// (column, Rows-1).
    /// </summary>
    public static IntVector2 GetTopPositionInColumn(GameContext context, int column)
    {
        for(int row = context.gameBoard.Rows -1; row >= 0; row--)
        {
            if(context.GetGridAt(new IntVector2(column, row)) != null)
            {
                return new IntVector2(column, row);
            }
        }

        return new IntVector2(column, context.gameBoard.Rows-1);
    }

    /// <summary>
    /// Returns the lowest grid cell a token starting at startPos can reach, or null if it cannot
    /// move onto any cell; rows with no grid cell are skipped, not treated as walls. Tokens whose
    /// GroupId equals idOfTokensGroup count as empty, so a group can fall past its own members.
    /// Example: start (2,5), cells at rows 5, 4 and 3 empty, another group's token at row 2: the
    /// result is the cell at (2,3).
    /// </summary>
    public static GameEntity GetEmptyGridBelowToDrop(GameContext context, IntVector2 startPos, int idOfTokensGroup = -1)
    {
        var startRowPos = startPos.y;

        GameEntity gridBelow = null;
        for (int i = startRowPos; i >= 0; i--)
        {
            IntVector2 pos = new IntVector2(startPos.x, i);
            GameEntity currentGridEntity = context.GetGridAt(pos);

            // Checked on startPos too, so a portal exit on the start cell gives null.
            if(PortalExitExistsAtPosition(context, pos))
            {
                break;
            }

            // An entrance on the cell one step Up stops the walk here, so a token may land on the
            // entrance's cell but never passes below it.
            if(PortalEntranceExistsAtPosition(context, pos +  IntVector2.Up))
            {
                break;
            }

            if (currentGridEntity != null)
            {
                if (context.ExcludedFromFallingEntityExistsAtPos(pos))
                {
                    break;
                }

                GameEntity token = context.GetTokenAt(currentGridEntity.position.Pos);
                if (token == null || token.tokensGroupId.GroupId == idOfTokensGroup)
                {
                    // Overwritten on every passable row, so after the loop it holds the lowest one
                    // reached.
                    gridBelow = currentGridEntity;
                }
                else
                {
                    break;
                }
            }
        }

        return gridBelow;
    }

    private static bool PortalExitExistsAtPosition(GameContext context, IntVector2 pos)
    {
        HashSet<GameEntity> entitiesAtPos = context.GetEntitiesWithPosition(pos);
        foreach(var e in entitiesAtPos)
        {
            if(e.hasPortalExit == true)
            {
                return true;
            }
        }

        return false;
    }

    private static bool PortalEntranceExistsAtPosition(GameContext context, IntVector2 pos)
    {
        HashSet<GameEntity> entitiesAtPos = context.GetEntitiesWithPosition(pos);
        foreach (var e in entitiesAtPos)
        {
            if (e.hasPortalEnter == true)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Sorting by x first and then by y descending with the stable LINQ sorts yields rows from top
    /// to bottom, left to right within a row; (1,2), (0,2), (0,5) becomes (0,5), (0,2), (1,2). A
    /// new list is returned and the input list is left in its order.
    /// </summary>
    public static List<GameEntity> OrderTokensFromTopLeft(List<GameEntity> tokensInColor)
    {
        tokensInColor = tokensInColor.OrderBy(t => t.position.Pos.x).ToList();

        tokensInColor = tokensInColor.OrderByDescending(t => t.position.Pos.y).ToList();

        return tokensInColor;
    }

    /// <summary>
    /// The first matching check wins, so armored, key and keylock tokens are refused before any
    /// kind check, and a token with a color returns true before the ingredient color check is
    /// reached. A candle is damageable only while unlit. Parts with an owner are judged by the
    /// owner entity; anything unrecognised logs an error and returns false.
    /// </summary>
    public static bool IsTokenDamagableByHammer(this GameContext gameContext, GameEntity token)
    {
        if (token == null)
        {
            return false;
        }

        if (token.isArmoredToken)
        {
            return false;
        }

        if (token.hasKey)
        {
            return false;
        }

        if (token.hasKeylock)
        {
            return false;
        }

        if(token.hasBoxToken)
        {
            return true;
        }

        if(token.isMug)
        {
            return true;
        }

        if (token.hasCandle)
        {
            return !token.candle.Lit;
        }

        if (token.hasTokenColor)
        {
            return true;
        }

        if (token.isIngredientColor)
        {
            return false;
        }

        if(token.isBerryBasket)
        {
            return true;
        }

        if(token.hasGasStove)
        {
            return true;
        }

        if (token.isPinataSmall)
        {
            return true;
        }

        if(token.hasSpreadingJelly)
        {
            return true;
        }

        if(token.hasFence)
        {
            return true;
        }

        if(token.hasPlatter)
        {
            return true;
        }

        if (token.hasPaintableBreaker)
        {
            return true;
        }

        if(token.isMarmaladeJar)
        {
            return true;
        }

        if(token.hasCrossSection)
        {
            return true;
        }

        if (token.hasOwnerId)
        {
            GameEntity ownerEntity = gameContext.GetEntityWithId(token.ownerId.Id);

            if (ownerEntity.isBigIngredient)
            {
                return false;
            }

            if (ownerEntity.hasCanToss)
            {
                return true;
            }

            if (ownerEntity.hasPinataBig)
            {
                return true;
            }

            if(ownerEntity.hasColorBottles)
            {
                return true;
            }

            Debug.LogError("Trying to damage with hammer something that is not included in the logic!");
            return false;
        }

        if (token.isPowerup)
        {
            return false;
        }

        Debug.LogError("Trying to damage with hammer something that is not included in the logic!");
        return false;
    }

    public static Vector2 GetDistanceForTokenToFallInFrame(GameEntity token)
    {
        // FallSpeed and the token's IncrementalVelocity are added and scaled by Time.deltaTime;
        // with 10, 2 and 0.02 the result is (0, -0.24). The token needs a falling component.
        Vector2 distanceByConstantSpeed = Vector2.down * SettingsService.TokensAnimation.FallSpeed * Time.deltaTime;

        Vector2 distanceByIncrementalSpeed = Vector2.down * token.falling.IncrementalVelocity * Time.deltaTime;

        return distanceByConstantSpeed + distanceByIncrementalSpeed;
    }

    /// <summary>
    /// Counts empty grid cells from startPos downward until the first token or excluded entity;
    /// missing grid cells are skipped without counting. Unlike GetEmptyGridBelowToDrop it ignores
    /// portals and token groups, so any token ends the count. Example: empty cells at rows 4 and 3,
    /// a gap at row 2 and a token at row 1 give 2.
    /// </summary>
    public static int GetAmountOfFreeCellsAtAndBelow(GameContext context, IntVector2 startPos)
    {
        int outCellsAmount = 0;

        var startRowPos = startPos.y;

        for (int i = startRowPos; i >= 0; i--)
        {
            IntVector2 pos = new IntVector2(startPos.x, i);
            GameEntity currentGridEntity = context.GetGridAt(pos);

            if (currentGridEntity == null)
            {
                continue;
            }
            if (context.ExcludedFromFallingEntityExistsAtPos(pos))
            {
                return outCellsAmount;
            }

            GameEntity token = context.GetTokenAt(currentGridEntity.position.Pos);
            if (token == null)
            {
                outCellsAmount++;
            }
            else
            {
                return outCellsAmount;
            }

        }

        return outCellsAmount;
    }
}
