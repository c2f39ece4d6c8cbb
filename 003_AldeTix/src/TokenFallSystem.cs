/*
 * Moves movable tokens down the board after landings, removals or portal drops, but not while any
 * reshuffle or falling-holder entity exists. Rows are scanned upward and each token's whole
 * TokensGroupId group falls together by the smallest free distance among its members. The
 * isProcessedForFall flag keeps a group from moving once per member within one pass, and it is
 * cleared at the end of Execute.
 */
using AldeTix.Core.Service.State;
using Aldetix.Taxonomy;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class TokenFallSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> movabletokens;
    /// <summary>
    /// This buffer is reused across rows to avoid a new list on every pass; it holds a row's
    /// non-destroyed tokens.
    /// </summary>
    private readonly List<GameEntity> tokensInRowToCheck = new List<GameEntity>();
    private readonly IGroup<GameEntity> reshuffelingGroup;
    private readonly IGroup<GameEntity> fallingHolderGroup;

    public TokenFallSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        movabletokens = gameContext.GetGroup(GameMatcher.AllOf(GameMatcher.Token, GameMatcher.Movable));
        reshuffelingGroup = gameContext.GetGroup(GameMatcher.Reshuffeling);
        fallingHolderGroup = gameContext.GetGroup(GameMatcher.FallingHolder);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.TokenLanding.Added(),
            GameMatcher.Token.Removed(),
            GameMatcher.BoxDestroyEffect.Removed(),
            GameMatcher.FallingHolder.Removed(),
            GameMatcher.ExcludedFromFalling.Removed(),
            GameMatcher.DroppingIntoPortal.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // The check ignores the entity itself, so a whole batch of triggers is skipped while
        // reshuffling or a falling holder is active.
        return reshuffelingGroup.count == 0 && fallingHolderGroup.count == 0;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var boardComponent = gameContext.gameBoard;

        // Down points toward smaller y, so going from y = 0 upward moves lower tokens before the
        // rows above them are checked.
        for (int y = 0; y < boardComponent.Rows; y++)
        {
            var tokensInRow = GameExtensions.GetTokensInRow(gameContext, y, movabletokens);

            tokensInRowToCheck.Clear();
            foreach (var token in tokensInRow)
            {
                if (token.isDestroyed)
                    continue;
                tokensInRowToCheck.Add(token);
            }

            TryMoveTokensInRow(tokensInRowToCheck);
        }

        // Resetting here lets every group be considered again on the next trigger.
        foreach (var token in movabletokens)
        {
            token.isProcessedForFall = false;
        }
    }

    private void TryMoveTokensInRow(List<GameEntity> tokens)
    {
        foreach (var t in tokens)
        {
            if (t.isProcessedForFall)
                continue;

            if (t.hasDroppingIntoPortal)
                continue;

            var tokensInGroup = gameContext.GetEntitiesWithTokensGroupId(t.tokensGroupId.GroupId);
            var sortedByY = tokensInGroup.OrderBy(p => p.position.Pos.y).ToList();

            // The group moves by the smallest gap among its members. For example, if one member
            // can drop 3 cells and another 2, the group drops 2; if any member has no empty cell
            // below it, the shift is 0 and the group stays put.
            int distToShift = int.MaxValue;
            var originalPositions = new Dictionary<GameEntity, IntVector2>();
            foreach (var token in sortedByY)
            {
                // Every member is marked, so later rows skip the tokens of a group already
                // handled.
                token.isProcessedForFall = true;
                originalPositions.Add(token, token.position.Pos);
                var posBelow = token.position.Pos + IntVector2.Down;
                var gridDown = GameBoardLogic.GetEmptyGridBelowToDrop(gameContext, posBelow, token.tokensGroupId.GroupId);
                if (gridDown == null)
                {
                    distToShift = 0;
                    continue;
                }

                var distToGridDown = token.position.Pos.y - gridDown.position.Pos.y;
                if (distToGridDown < distToShift)
                    distToShift = distToGridDown;
            }

            // Members are still marked as processed even when the group cannot move.
            if (distToShift == 0) continue;
            foreach (var token in tokensInGroup)
            {
                if (!token.hasFalling)
                {
                    token.AddFalling(0);
                }

                // FallingIteration is added only once and before ReplacePosition, so it keeps the
                // position from before the first shift of a fall.
                SetFallingIteration(token);
                // The shift is applied to the positions recorded before the move. With a shift of
                // 2, a member at y = 6 moves to y = 4.
                token.ReplacePosition(originalPositions[token] - new IntVector2(0, distToShift));
            }
        }
    }

    private void SetFallingIteration(GameEntity e)
    {
        if (!e.hasFallingIteration)
        {
            e.AddFallingIteration(e.position.Pos);
        }
    }
}
