/*
 * Finds groups of adjacent tokens on the board by recursive flood fill from a tapped token. The
 * standard search gathers orthogonal neighbours of the same colour. The two powerup searches
 * gather adjacent powerups of any kind, sharing one walker that takes its acceptance test as a
 * Criterium delegate. Each search returns a new list whose first element is the tapped entity,
 * followed by tokens in the order they were reached. Board lookups go through GetTokenAt on the
 * game context cached in the static constructor.
 */
using System.Collections.Generic;
using AldeTix.Ingame;

public static class CollapseMatchLogic
{
    /// <summary>
    /// Acceptance test for one neighbour: it receives the candidate, which may be null, and the
    /// list gathered so far so it can reject tokens already taken.
    /// </summary>
    private delegate bool Criterium(GameEntity token, List<GameEntity> listOfGatheredTokens);

    private static readonly GameContext GameContext;

    /// <summary>
    /// Runs once before the class is first used, so the context read here stays fixed even if
    /// Contexts.sharedInstance is reassigned later.
    /// </summary>
    static CollapseMatchLogic()
    {
        GameContext = Contexts.sharedInstance.game;
    }

    /// <summary>
    /// The tapped token is added without any check, and passing Zero as the skipped direction lets
    /// the root examine all four sides. Example: tapping red (2,2), with red at (1,2) and (1,3) and
    /// blue at (3,2), gives [(2,2), (1,2), (1,3)]. The tapped token's tokenColor is read without a
    /// hasTokenColor check.
    /// </summary>
    public static List<GameEntity> FindStandardTokensToCollapse(GameEntity tappedToken)
    {
        var listOfFoundTokens = new List<GameEntity> {tappedToken};
        AddToListNeighboursWithSameColor(tappedToken, listOfFoundTokens, IntVector2.Zero);
        return listOfFoundTokens;
    }

    /// <summary>
    /// Depth-first: each accepted neighbour is added and explored at once, and the opposite
    /// direction is passed so the walk does not look straight back at where it came from. The
    /// Contains test in the criteria stops every other revisit. Recursion depth and Contains scans
    /// both grow with group size.
    /// </summary>
    private static void AddToListNeighboursWithSameColor(GameEntity baseToken, List<GameEntity> list, IntVector2 directionToSkip)
    {
        // A token replaced by a booster does not spread; if it is the tapped token, the result
        // holds just that one entry.
        if (baseToken.isReplacedByBooster)
        {
            return;
        }

        if (directionToSkip != IntVector2.Left)
        {
            GameEntity leftNeighbour =
                GameContext.GetTokenAt(new IntVector2(baseToken.position.Pos.x - 1, baseToken.position.Pos.y));
            // Comparing with the base token's colour keeps the root colour along the whole chain,
            // because every explored token has already matched it.
            if (TokenMatchesStandardCollapseCriteria(leftNeighbour, baseToken.tokenColor.Value, list))
            {
                list.Add(leftNeighbour);
                AddToListNeighboursWithSameColor(leftNeighbour, list, IntVector2.Right);
            }
        }

        if (directionToSkip != IntVector2.Right)
        {
            GameEntity rightNeighbour =
                GameContext.GetTokenAt(new IntVector2(baseToken.position.Pos.x + 1, baseToken.position.Pos.y));
            if (TokenMatchesStandardCollapseCriteria(rightNeighbour, baseToken.tokenColor.Value, list))
            {
                list.Add(rightNeighbour);
                AddToListNeighboursWithSameColor(rightNeighbour, list, IntVector2.Left);
            }
        }

        if (directionToSkip != IntVector2.Up)
        {
            GameEntity topNeighbour =
                GameContext.GetTokenAt(new IntVector2(baseToken.position.Pos.x, baseToken.position.Pos.y + 1));
            if (TokenMatchesStandardCollapseCriteria(topNeighbour, baseToken.tokenColor.Value, list))
            {
                list.Add(topNeighbour);
                AddToListNeighboursWithSameColor(topNeighbour, list, IntVector2.Down);
            }
        }

        if (directionToSkip != IntVector2.Down)
        {
            GameEntity bottomNeighbour =
                GameContext.GetTokenAt(new IntVector2(baseToken.position.Pos.x, baseToken.position.Pos.y - 1));
            if (TokenMatchesStandardCollapseCriteria(bottomNeighbour, baseToken.tokenColor.Value, list))
            {
                list.Add(bottomNeighbour);
                AddToListNeighboursWithSameColor(bottomNeighbour, list, IntVector2.Up);
            }
        }
    }

    private static bool TokenMatchesStandardCollapseCriteria(GameEntity token, int color,
        List<GameEntity> listOfGatheredTokens)
    {
        // Null covers a cell where GetTokenAt finds no token. Falling, landing, destroyed,
        // collapsing or booster-replaced tokens are left out, so none of them joins a new group.
        return token != null
               && token.isStandardToken
               && token.hasTokenColor
               && token.tokenColor.Value == color
               && !listOfGatheredTokens.Contains(token)
               && !token.hasFalling
               && !token.isDestroyed
               && !token.hasCollapsing
               && !token.isTokenLanding
               && !token.isReplacedByBooster;
    }

    public static List<GameEntity> FindPowerupsToCollapse(GameEntity tappedPowerup)
    {
        var listOfFoundPowerups = new List<GameEntity> {tappedPowerup};
        // No colour test is applied, so any adjacent powerups chain together; positions are
        // computed and passed along rather than read from each entity.
        AddToListNeighbourPowerups(tappedPowerup.position.Pos, listOfFoundPowerups, IntVector2.Zero,
            TokenMatchesPowerupCollapseCriteria);
        return listOfFoundPowerups;
    }

    public static List<GameEntity> FindPowerupsToHighlight(GameEntity tappedPowerup)
    {
        var listOfFoundPowerups = new List<GameEntity>
        {
            tappedPowerup
        };

        AddToListNeighbourPowerups(tappedPowerup.position.Pos, listOfFoundPowerups, IntVector2.Zero,
            TokenMatchesPowerupHighlightCriteria);
        return listOfFoundPowerups;
    }

    private static void AddToListNeighbourPowerups(IntVector2 position, List<GameEntity> list,
        IntVector2 directionToSkip,
        Criterium criterium)
    {
        if (directionToSkip != IntVector2.Left)
        {
            var leftNeighbourPosition = new IntVector2(position.x - 1, position.y);
            GameEntity leftNeighbour = GameContext.GetTokenAt(leftNeighbourPosition);
            if (criterium(leftNeighbour, list))
            {
                list.Add(leftNeighbour);
                AddToListNeighbourPowerups(leftNeighbourPosition, list, IntVector2.Right, criterium);
            }
        }

        if (directionToSkip != IntVector2.Right)
        {
            var rightNeighbourPosition = new IntVector2(position.x + 1, position.y);
            GameEntity rightNeighbour = GameContext.GetTokenAt(rightNeighbourPosition);
            if (criterium(rightNeighbour, list))
            {
                list.Add(rightNeighbour);
                AddToListNeighbourPowerups(rightNeighbourPosition, list, IntVector2.Left, criterium);
            }
        }

        if (directionToSkip != IntVector2.Up)
        {
            var topNeighbourPosition = new IntVector2(position.x, position.y + 1);
            GameEntity topNeighbour = GameContext.GetTokenAt(topNeighbourPosition);
            if (criterium(topNeighbour, list))
            {
                list.Add(topNeighbour);
                AddToListNeighbourPowerups(topNeighbourPosition, list, IntVector2.Down, criterium);
            }
        }

        if (directionToSkip != IntVector2.Down)
        {
            var bottomNeighbourPosition = new IntVector2(position.x, position.y - 1);
            GameEntity bottomNeighbour = GameContext.GetTokenAt(bottomNeighbourPosition);
            if (criterium(bottomNeighbour, list))
            {
                list.Add(bottomNeighbour);
                AddToListNeighbourPowerups(bottomNeighbourPosition, list, IntVector2.Up, criterium);
            }
        }
    }

    /// <summary>
    /// Differs from the highlight test only in also rejecting falling powerups, so a highlight
    /// group can contain powerups that a collapse group leaves out.
    /// </summary>
    private static bool TokenMatchesPowerupCollapseCriteria(GameEntity token, List<GameEntity> listOfGatheredTokens)
    {
        return token != null
               && token.isPowerup
               && !listOfGatheredTokens.Contains(token)
               && !token.hasFalling
               && !token.hasCollapsing
               && !token.hasDelayedAction;
    }

    private static bool TokenMatchesPowerupHighlightCriteria(GameEntity powerup,
        List<GameEntity> listOfGatheredPowerups)
    {
        return powerup != null
               && powerup.isPowerup
               && !listOfGatheredPowerups.Contains(powerup)
               && !powerup.hasCollapsing
               && !powerup.hasDelayedAction;
    }

    public static bool TokenHasCollapsingWithCreatePowerupValue(GameEntity token)
    {
        bool hasCreatePowerupValue = false;
        // Without a Collapsing component the answer is false; otherwise a count of 5 or more, such
        // as 7, returns true, and 4 returns false.
        if (token.hasCollapsing)
        {
            hasCreatePowerupValue = token.collapsing.TokensInCollapseCount >= CollapseConstants.TOKENS_COUNT_FOR_LINE_KILLER;
        }

        return hasCreatePowerupValue;
    }
}
