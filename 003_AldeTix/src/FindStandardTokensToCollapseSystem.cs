/*
 * Turns a tap on an interactive, non-falling standard token into a collapse. It asks
 * CollapseMatchLogic for the matching tokens and fires a sound hook. For two or more matches it
 * creates an entity carrying the Collapse list and the tapped position. A smaller result creates
 * such an entity only when the cheat flag is on. Taps are dropped while any collapse entity
 * exists. Otherwise, after the loop, one TokenCollapseEvent lists each counted match's colour and
 * size.
 */
using System.Collections.Generic;
using Entitas;
using VelvoVik.Core.Model.Data;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;
using UnityEngine;

public class FindStandardTokensToCollapseSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly GameStateContext stateContext;
    private readonly IGroup<GameEntity> collapseGroup;
    public static GenericAction<bool, string[]> OnSingleTokenTapped;
    public static GenericAction<bool, string[]> OnSeveralTokensTapped;

    public FindStandardTokensToCollapseSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        stateContext = context.gameState;
        collapseGroup = gameContext.GetGroup(GameMatcher.Collapse);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Tapped);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isTapped && entity.isStandardToken && !entity.hasFallingIteration && !entity.hasFalling && entity.isInteractive;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // While a collapse entity exists, the whole batch is dropped and no TokenCollapseEvent is
        // sent.
        if (collapseGroup.count > 0)
        {
            return;
        }
        if (entities.Count > 1)
        {
            Debug.LogWarning("Finding collapse matches: more than one token tapped!");
        }
        
        // Holds one (colour, count) pair per counted match and is sent even when empty.
        var tokenCounts = new List<Tuple<int, int>>(entities.Count);

        foreach (var token in entities)
        {
            var matchedTokens = CollapseMatchLogic.FindStandardTokensToCollapse(token);

            // Exactly one token gets the invalid-move sound; zero or more than one gets the match
            // sound.
            if (matchedTokens.Count == 1)
            {
                    OnSingleTokenTapped.Fire(false, new[] {"SFX_Invalid_Move"});
            }
            else
            {
                OnSeveralTokensTapped.Fire(false, new []{"SFX_Piece_Match"});
            }

            if (matchedTokens.Count > 1)
            {
                var matchEntity = gameContext.CreateEntity();
                matchEntity.AddCollapse(matchedTokens);
                matchEntity.AddPosition(token.position.Pos);
                // The colour comes from the first matched token; for example, four tokens of
                // colour 2 add the pair (2, 4).
                var color = matchedTokens[0].tokenColor.Value;
                tokenCounts.Add(new Tuple<int, int>(color, matchedTokens.Count));
            }
            else if (stateContext.isCheat)
            {
                var matchEntity = gameContext.CreateEntity();
                matchEntity.AddCollapse(matchedTokens);
                matchEntity.AddPosition(token.position.Pos);
            }
        }

        ServiceLocator.EventService.Dispatch<TokenCollapseEvent>(tce => tce.ColorCounts = tokenCounts);

    }
}
