/*
 * Finishes a portal trip once a token dropping into a portal stops moving. The portal tag is
 * removed and the view is placed one cell above the matching exit. The token is then set falling
 * toward the lowest reachable empty grid cell in the exit's column, found by scanning down from
 * the exit.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using AldeTix.Ingame.GameBoard;
using UnityEngine;

public class ExitPortalSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    private readonly IGroup<GameEntity> portalExitGroup;

    public ExitPortalSystem(Contexts contexts) : base(contexts.game)
    {
        this.gameContext = contexts.game;
        this.portalExitGroup = contexts.game.GetGroup(GameMatcher.PortalExit);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(
            GameMatcher.HasFinishedMoving.Added()
        );
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasDroppingIntoPortal && entity.isToken && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var token in entities)
        {
            token.isTokenLanding = false;

            PortalId portalId = token.droppingIntoPortal.PortalId;

            GameEntity[] portalExits = portalExitGroup.GetEntities();
            GameEntity portalExit = portalExits.First((x) => { return x.portalExit.PortalId == portalId; });

            // Removing DroppingIntoPortal is also a trigger for DropIntoPortalSystem, which then
            // re-checks whether another token may enter.
            token.RemoveDroppingIntoPortal();

            // Grid coordinates are used directly as world coordinates, so the view starts one unit
            // above the exit and falls from there.
            token.viewLink.ViewLinkGameObject.transform.position =
                (Vector2) portalExit.position.Pos + (Vector2) IntVector2.Up;

            if (!token.hasFalling) token.AddFalling(0);

            GameEntity tokenFallTarget =
                GetEmptyGridBelowToDropIncludingFrozen(gameContext, portalExit.position.Pos, -1);
            IntVector2 fallTargetPos = tokenFallTarget.position.Pos;

            SetFallingIteration(token);
            token.ReplacePosition(fallTargetPos);
        }
    }

    public static GameEntity GetEmptyGridBelowToDropIncludingFrozen(GameContext context, IntVector2 pos,
        int idOfTokensGroup = -1)
    {
        int startHeightY = pos.y;
        GameEntity lastEmptyGrid = null;

        // Scans from the start row down to row 0, skipping missing grid cells and passing over
        // empty cells or tokens whose group id equals idOfTokensGroup, and the first other token
        // stops the scan. Example: start y 5, cells 5 to 3 empty and a token at 2 returns the grid
        // at 3, while a blocking token at the start cell yields null.
        for (int i = startHeightY; i >= 0; i--)
        {
            IntVector2 currentPos = new IntVector2(pos.x, i);
            GameEntity currentGrid = context.GetGridAt(currentPos);

            if (currentGrid == null) continue;

            GameEntity token = context.GetTokenAt(currentGrid.position.Pos);

            if (token == null || token.tokensGroupId.GroupId == idOfTokensGroup)
            {
                lastEmptyGrid = currentGrid;
            }
            else break;
        }

        return lastEmptyGrid;
    }

    private void SetFallingIteration(GameEntity token)
    {
        if (!token.hasFallingIteration)
        {
            token.AddFallingIteration(token.position.Pos);
        }
    }
}
