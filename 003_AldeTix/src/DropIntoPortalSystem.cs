/*
 * Moves tokens that sit on a portal entrance into the portal when the paired exit can take them.
 * It runs after board changes such as landings, falls, removed tokens or portal entries, but only
 * while no reshuffle and no falling holder exist. Each pass scans all entrances and pairs each
 * with the exit sharing its PortalId. A token may drop only if the exit cell is empty and fewer
 * tokens are in that portal than free cells below the exit. A dropping token is tagged, set
 * falling and moved one cell down, and ExitPortalSystem later places it below the exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using AldeTix.Ingame.GameBoard;

public class DropIntoPortalSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    private readonly IGroup<GameEntity> reshuffelingGroup;
    private readonly IGroup<GameEntity> fallingHolderGroup;
    private readonly IGroup<GameEntity> portalEntranceGroup;
    private readonly IGroup<GameEntity> portalExitGroup;

    private readonly IGroup<GameEntity> tokensInPortalGroup;

    public DropIntoPortalSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;

        reshuffelingGroup = gameContext.GetGroup(GameMatcher.Reshuffeling);
        fallingHolderGroup = gameContext.GetGroup(GameMatcher.FallingHolder);
        portalEntranceGroup = gameContext.GetGroup(GameMatcher.PortalEnter);
        portalExitGroup = gameContext.GetGroup(GameMatcher.PortalExit);

        tokensInPortalGroup = gameContext.GetGroup(GameMatcher.DroppingIntoPortal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(
            GameMatcher.TokenLanding.Added(),
            GameMatcher.Token.Removed(),
            GameMatcher.BoxDestroyEffect.Removed(),
            GameMatcher.FallingHolder.Removed(),
            GameMatcher.ExcludedFromFalling.Removed(),
            GameMatcher.Falling.Added(),
            GameMatcher.Falling.Removed(),
            GameMatcher.HasFinishedMoving.Added(),
            GameMatcher.DroppingIntoPortal.Added(),
            GameMatcher.DroppingIntoPortal.Removed()
        );
    }

    protected override bool Filter(GameEntity entity)
    {
        // The check ignores the entity and looks only at global state, so every collected change
        // is dropped while a reshuffle or falling holder is active.
        return reshuffelingGroup.count == 0 && fallingHolderGroup.count == 0;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The collected entities are not used, and each run re-examines every entrance.
        foreach (GameEntity portalEnter in portalEntranceGroup)
        {
            GameEntity token = gameContext.GetTokenAt(portalEnter.position.Pos);
            if (token == null) continue;

            PortalId enterId = portalEnter.portalEnter.PortalId;

            GameEntity[] exits = portalExitGroup.GetEntities();
            // First throws if no exit shares the entrance's PortalId, so every entrance needs a
            // matching exit.
            IntVector2 exitPosition = exits.First((x) => { return x.portalExit.PortalId == enterId; }).position.Pos;
            GameEntity serviceToken = gameContext.GetTokenAt(exitPosition);
            if (serviceToken != null) continue;

            var canFallThroughPortal = TokenCanFallThroughPortal(portalEnter.position.Pos);
            if (!canFallThroughPortal) continue;

            token.isHasFinishedMoving = false;
            // The tag is added before later entrances are checked, so counts in
            // TokenCanFallThroughPortal already include this token.
            token.AddDroppingIntoPortal(portalEnter.portalEnter.PortalId);
            if (!token.hasFalling) token.AddFalling(0);
            SetFallingIteration(token);
            // The logical position becomes one cell below the entrance; ExitPortalSystem takes
            // over when the token's HasFinishedMoving is added.
            IntVector2 fallTarget = token.position.Pos + IntVector2.Down;
            token.ReplacePosition(fallTarget);
        }
    }

    private bool TokenCanFallThroughPortal(IntVector2 portalEnterPosition)
    {
        bool canMove = false;

        GameEntity portalEnter =
            portalEntranceGroup.GetEntities().FirstOrDefault((x) => x.position.Pos == portalEnterPosition);
        if (portalEnter == null) return false;

        PortalId enterId = portalEnter.portalEnter.PortalId;

        var portalExit = portalExitGroup.GetEntities().First((x) => { return x.portalExit.PortalId == enterId; });
        IntVector2 exitPos = portalExit.position.Pos;

        var amoutOfFreeCellsBelowPortalOnBoard =
            GameBoardLogic.GetAmountOfFreeCellsAtAndBelow(gameContext, exitPos);
        var tokensInPortalCount = tokensInPortalGroup.GetEntities().Count(x => x.droppingIntoPortal.PortalId == enterId);

        // A drop is allowed only while tokens already in this portal are fewer than free cells at
        // and below the exit: with 3 free cells and 2 tokens in transit one more may enter, but
        // with 3 in transit none can.
        if (tokensInPortalCount < amoutOfFreeCellsBelowPortalOnBoard)
        {
            canMove = true;
        }

        return canMove;
    }

    private void SetFallingIteration(GameEntity token)
    {
        // Only the first position is recorded, so a token that is already falling keeps the
        // position where its fall began.
        if (!token.hasFallingIteration)
        {
            token.AddFallingIteration(token.position.Pos);
        }
    }
}
