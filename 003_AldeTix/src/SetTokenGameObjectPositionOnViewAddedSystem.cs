/*
 * Places a token's view when its view link is added. Tokens already on the grid go straight to
 * their cell. A generated token is stacked over the highest other token in its column if that
 * token's view sits above the column's top grid cell. Otherwise it starts at its falling start row
 * plus a configured spawn offset. Entities are handled by ascending row, so lower generated tokens
 * in a batch are placed before higher ones.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;
using AldeTix.Services;
using DG.Tweening;

public class SetTokenGameObjectPositionOnViewAddedSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> gridGroup;
    private readonly List<GameEntity> gridBufferList = new List<GameEntity>();
    private readonly List<GameEntity> cellsInColumn = new List<GameEntity>();

    public SetTokenGameObjectPositionOnViewAddedSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        gridGroup = gameContext.GetGroup(GameMatcher.Grid);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isToken && entity.hasViewLink && entity.hasPosition;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        // Ascending y means a generated token is placed after any lower tokens from the same
        // batch, so their views are already positioned when it looks for the highest token.
        var orderedList = entities.OrderBy(e => e.position.Pos.y);

        foreach (var e in orderedList)
        {
            var pos = e.position.Pos;
            if (e.isGenerated)
            {
                SetPositionForGeneratedToken(pos, e);
            }
            else
            {
                e.viewLink.ViewLinkGameObject.gameObject.transform.position = new Vector3(pos.x, pos.y, 0);
            }
        }
    }

    private void SetPositionForGeneratedToken(IntVector2 pos, GameEntity e)
    {
        var topPosition = GetTopPositionInColumn(pos.x);
        var highestToken = GetHighestTokenInColumnExceptGiven(e.position.Pos.x, e);
        if (highestToken != null
            && highestToken.hasViewLink
            && highestToken.viewLink.ViewLinkGameObject.transform.position.y > topPosition)
        {
            SetPositionOverHighestToken(pos, highestToken, e);
        }
        else
        {
            // When not stacking, y is the falling start row plus SpawningTokenOffsetInRows, and x
            // is the column.
            e.viewLink.ViewLinkGameObject.gameObject.transform.position = new Vector3(pos.x, e.fallingIteration.StartPosition.y + SettingsService.TokensAnimation.SpawningTokenOffsetInRows, 0);
        }
    }

    /// <summary>
    /// Returns the highest row of any grid cell in the column, or 0 if the column has no cells or
    /// only cells at row 0 or below. Both buffers are reused on each call.
    /// </summary>
    private int GetTopPositionInColumn(int posX)
    {
        gridGroup.GetEntities(gridBufferList);
        cellsInColumn.Clear();
        foreach (var cell in gridBufferList)
        {
            if (cell.position.Pos.x == posX)
            {
                cellsInColumn.Add(cell);
            }
        }

        int topPositionOfColumn = 0;
        foreach (var cell in cellsInColumn)
        {
            if (topPositionOfColumn < cell.position.Pos.y)
            {
                topPositionOfColumn = cell.position.Pos.y;
            }
        }
        return topPositionOfColumn;
    }

    /// <summary>
    /// Scans the column's tokens other than e. Height comes from the view's y if the token is
    /// linked, else from the falling start row, else from the grid row. Only heights above 0 count,
    /// ties keep the first token found, and null is returned when nothing is above 0.
    /// </summary>
    private GameEntity GetHighestTokenInColumnExceptGiven(int column, GameEntity e)
    {
        var tokens = gameContext.GetGroup(GameMatcher.Token).GetEntities();
        tokens = tokens.Where(t => t.position.Pos.x == column).ToArray();
        GameEntity highestToken = null;
        int maxTokenHeight = 0;
        foreach (var token in tokens)
        {
            if (token == e)   // this token is generated token
            {
                continue;
            }

            if (token.hasViewLink)
            {
                // The int cast truncates, so a view at y 4.9 counts as height 4.
                if ((int)token.viewLink.ViewLinkGameObject.transform.position.y <= maxTokenHeight)
                {
                    continue;
                }

                maxTokenHeight = (int)token.viewLink.ViewLinkGameObject.transform.position.y;
                highestToken = token;
            }
            else if (token.hasFallingIteration)
            {
                if (token.fallingIteration.StartPosition.y <= maxTokenHeight)
                {
                    continue;
                }

                maxTokenHeight = token.fallingIteration.StartPosition.y;
                highestToken = token;
            }
            else
            {
                if (token.position.Pos.y <= maxTokenHeight)
                {
                    continue;
                }

                maxTokenHeight = token.position.Pos.y;
                highestToken = token;
            }
        }

        return highestToken;
    }

    /// <summary>
    /// The new y is the highest token's view y plus the configured spacing plus one; for example,
    /// 8.0 with a spacing of 0.5 gives 9.5. The additional-height component is then removed.
    /// </summary>
    private void SetPositionOverHighestToken(IntVector2 pos, GameEntity highestToken, GameEntity e)
    {
        var position = new Vector2(pos.x, highestToken.viewLink.ViewLinkGameObject.transform.position.y 
            + SettingsService.TokensAnimation.DistanceBetweenSpawnedFallingTokens + 1.0f);
        e.viewLink.ViewLinkGameObject.gameObject.transform.position = position;

        // A missing component only logs a warning; the position is still set.
        if (e.hasAdditionalHeightOnSpawn)
        {
            e.RemoveAdditionalHeightOnSpawn();
        }
        else
        {
            Debug.LogWarning("Token should have AdditionalHeight component. Is it added to token in fill system?");
        }
    }
}
