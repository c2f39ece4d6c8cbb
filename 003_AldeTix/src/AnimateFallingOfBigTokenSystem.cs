/*
 * Each frame, moves the shared view of multi-cell tokens that fall as a group. The matched cell
 * entities carry OwnerId, and the view belongs to the owner found by that id. Cells that share a
 * TokensGroupId are handled once per frame, even though every one of them matches the group. The
 * target is the mean grid position of all cells. While the owner's view is above it, every cell's
 * velocity grows and the view moves by one frame's distance. Once the view is at or below the
 * target, the cells are marked finished, lose Falling, and the view snaps onto the target.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using AldeTix;
using UnityEngine;

public class AnimateFallingOfBigTokenSystem : IExecuteSystem
{
    /// <summary>
    /// Filled with a copy of the group each frame. Removing Falling during the loop drops entities
    /// from the live group, but not from this list.
    /// </summary>
    private readonly List<GameEntity> fallingTokensBufferList = new List<GameEntity>();
    /// <summary>
    /// Group ids already moved in this frame; it is cleared at the start of every Execute.
    /// </summary>
    private readonly List<int> idsOfProcessedTokenGroups = new List<int>();

    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> fallingBigTokens;

    public AnimateFallingOfBigTokenSystem(Contexts contexts)
    {
        gameContext = contexts.game;


        fallingBigTokens = gameContext
           .GetGroup(
               GameMatcher.AllOf(GameMatcher.Falling, GameMatcher.FallingIteration, GameMatcher.OwnerId)
               .NoneOf(GameMatcher.Destroyed));
    }

    public void Execute()
    {
        idsOfProcessedTokenGroups.Clear();
        fallingBigTokens.GetEntities(fallingTokensBufferList);

        foreach (GameEntity token in fallingTokensBufferList)
        {
            // The matcher does not require TokensGroupId, yet every matched token is read as
            // having one.
            if (idsOfProcessedTokenGroups.Contains(token.tokensGroupId.GroupId))
            {
                continue;
            }
            idsOfProcessedTokenGroups.Add(token.tokensGroupId.GroupId);

            var tokensInGroup = gameContext.GetEntitiesWithTokensGroupId(token.tokensGroupId.GroupId);

            var posOfTokens = GetPositionOfGroupOfTokens(tokensInGroup);

            UpdatePosition(gameContext.GetEntityWithId(token.ownerId.Id), posOfTokens, tokensInGroup);
        }
    }

    /// <summary>
    /// Averages the cell positions. A 2x2 token on (2,5), (3,5), (2,6) and (3,6) gives (2.5, 5.5).
    /// </summary>
    private Vector2 GetPositionOfGroupOfTokens(HashSet<GameEntity> tokensInGroup)
    {
        float xSum = 0;
        float ySum = 0;

        foreach (var tokenInGroup in tokensInGroup)
        {            
            xSum += tokenInGroup.position.Pos.x;
            ySum += tokenInGroup.position.Pos.y;
        }

        var xFinalPos = xSum / tokensInGroup.Count;
        var yFinalPos = ySum / tokensInGroup.Count;

        return new Vector2(xFinalPos, yFinalPos);
    }


    /// <summary>
    /// The Vector2 target arrives as a Vector3 with z set to 0.
    /// </summary>
    private void UpdatePosition(GameEntity e, Vector3 targetPosition, HashSet<GameEntity> tokensInGroup)
    {
        // Only the first cell the set enumerates is passed to GetDistanceForTokenToFallInFrame, so
        // its velocity drives the whole group's movement.
        var tokenInGroup = tokensInGroup.ToArray()[0];
        var transform = e.viewLink.ViewLinkGameObject.gameObject.transform;

        if (transform.position.y > targetPosition.y)
        {
            foreach (var token in tokensInGroup)
            {
                token.ReplaceFalling(token.falling.IncrementalVelocity + SettingsService.TokensAnimation.FallAcceleration * Time.deltaTime);
            }

            Vector2 distance = GameBoardLogic.GetDistanceForTokenToFallInFrame(tokenInGroup);

            e.viewLink.ViewLinkGameObject.gameObject.transform.Translate(distance);

        }

        // Checked again after the Translate, so a view that overshoots in this frame is snapped
        // and finished in the same frame.
        if (transform.position.y <= targetPosition.y)
        {
            foreach (var token in tokensInGroup)
            {
                token.isHasFinishedMoving = true;
                token.RemoveFalling();
            }

            e.viewLink.ViewLinkGameObject.gameObject.transform.position = targetPosition;
        }
    }
}
