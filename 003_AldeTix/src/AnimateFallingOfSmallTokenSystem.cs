/*
 * Animates single-cell falling tokens, meaning those with a view and no OwnerId. Each frame it
 * pulls the view down with growing velocity until it reaches the entity's grid position, then
 * snaps it there and marks the token finished. If the token is already DroppingIntoPortal, or
 * lands on a portal entrance whose exit still has room, it keeps Falling. Otherwise Falling is
 * removed and TokenLanding is set.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using AldeTix;
using AldeTix.Ingame.GameBoard;
using UnityEngine;

public class AnimateFallingOfSmallTokenSystem : IExecuteSystem
{
    /// <summary>
    /// Reused copy of the group, so removing Falling inside the loop does not disturb the
    /// iteration.
    /// </summary>
    private readonly List<GameEntity> fallingTokensBufferList = new List<GameEntity>();

    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> fallingTokens;
    private readonly IGroup<GameEntity> portalEntranceGroup;
    private readonly IGroup<GameEntity> portalExitGroup;
    private readonly IGroup<GameEntity> tokensInPortalGroup;

    public AnimateFallingOfSmallTokenSystem(Contexts contexts)
    {
        gameContext = contexts.game;

        fallingTokens = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Falling, GameMatcher.FallingIteration, GameMatcher.ViewLink)
                              .NoneOf(GameMatcher.Destroyed, GameMatcher.OwnerId));

        portalEntranceGroup = gameContext.GetGroup(GameMatcher.PortalEnter);
        portalExitGroup = gameContext.GetGroup(GameMatcher.PortalExit);
        tokensInPortalGroup = gameContext.GetGroup(GameMatcher.DroppingIntoPortal);
    }

    public void Execute()
    {
        fallingTokens.GetEntities(fallingTokensBufferList);

        foreach (GameEntity e in fallingTokensBufferList)
        {
            // Grid cell coordinates are used directly as world coordinates, with z at 0.
            var targetPos =
                new Vector3(
                    (float)e.position.Pos.x,
                    (float)e.position.Pos.y,
                    0);

            UpdatePosition(e, targetPos);
        }
    }

    private void UpdatePosition(GameEntity e, Vector3 targetPosition)
    {
        var transform = e.viewLink.ViewLinkGameObject.gameObject.transform;

        if (transform.position.y > targetPosition.y)
        {
            e.ReplaceFalling(e.falling.IncrementalVelocity + SettingsService.TokensAnimation.FallAcceleration * Time.deltaTime);
            Vector2 distance = GameBoardLogic.GetDistanceForTokenToFallInFrame(e);

            e.viewLink.ViewLinkGameObject.gameObject.transform.Translate(distance);
        }

        // Runs after the Translate in the same frame, so a view that passes the target lands at
        // once instead of one frame later.
        if (transform.position.y <= targetPosition.y)
        {
            e.isHasFinishedMoving = true;
            e.viewLink.ViewLinkGameObject.gameObject.transform.position = targetPosition;
            // Finishing is decided by grid position alone; a token that stays in contact with a
            // portal is left Falling.
            if (!TokenInInteractionWithPortal(e, e.position.Pos))
            {
                e.RemoveFalling();
                e.isTokenLanding = true;
            }
        }
    }

    /// <summary>
    /// Returns true when the token is already dropping into a portal, or when it sits on an
    /// entrance whose matching exit has more free cells at and below it than there are tokens
    /// reserved for that portal id. With 3 free cells and 2 reserved the result is true; with 3
    /// reserved it is false.
    /// </summary>
    private bool TokenInInteractionWithPortal(GameEntity token, IntVector2 position)
    {
        if (token.hasDroppingIntoPortal)
        {
            return true;
        }

        var result = false;

        // Cells are compared exactly, so only an entrance on the very same cell counts.
        var portal = portalEntranceGroup.GetEntities().FirstOrDefault(x => x.position.Pos == position);

        if (portal == null)
        {
            return false;
        }

        var id = portal.portalEnter.PortalId;

        // First throws when no exit carries this id, so every entrance needs a matching exit.
        var portalExit = portalExitGroup.GetEntities().First(x => x.portalExit.PortalId == id);
        var portalDestination = portalExit.position.Pos;

        var amount = GameBoardLogic.GetAmountOfFreeCellsAtAndBelow(gameContext, portalDestination);

        var reservedSpot = tokensInPortalGroup.GetEntities().Count(x => x.droppingIntoPortal.PortalId == id);

        if (reservedSpot < amount)
        {
            result = true;
        }

        return result;
    }
}
