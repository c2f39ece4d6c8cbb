/*
 * Decides whether the player is left without a move: the board counts as stuck only when no entity
 * carries the Powerup component and no two orthogonally adjacent standard tokens share a colour.
 */
using System.Collections.Generic;
using ModestTree;

public static class NoMovesChecker
{
    private static readonly GameContext GameContext;
    
    static NoMovesChecker()
    {
        GameContext = Contexts.sharedInstance.game;
    }
    
    public static bool ThereAreNoMoves()
    {
        // && short-circuits, so the board scan runs only when no powerup exists.
        return ThereIsNoPowerUp() && ThereIsNoStandardMatch();
    }

    private static bool ThereIsNoPowerUp()
    {
        return GameContext.GetGroup(GameMatcher.Powerup).GetEntities().IsEmpty();
    }

    private static bool ThereIsNoStandardMatch()
    {
        bool matchFound = false;
        var tokensNearby = new List<GameEntity>();

        // Only the right and upper neighbours are checked, yet every adjacent pair is still seen
        // once, from its left or lower token. Example: red at (0,0) and (1,0) match at i=0, j=0.
        for (int i = 0; i < GameContext.gameBoard.Columns; i++)
        {
            for (int j = 0; j < GameContext.gameBoard.Rows; j++)
            {
                var token = GameContext.GetTokenAt(new IntVector2(i, j));

                if (token != null && token.isStandardToken && token.hasTokenColor)
                {
                    tokensNearby.Clear();
                    tokensNearby.Add( GameContext.GetTokenAt(new IntVector2(i + 1, j)));
                    tokensNearby.Add( GameContext.GetTokenAt(new IntVector2(i, j + 1)));

                    foreach (var tokenNearby in tokensNearby)
                    {
                        if(tokenNearby != null && tokenNearby.isStandardToken && tokenNearby.hasTokenColor &&  token.tokenColor.Value == tokenNearby.tokenColor.Value)
                        {
                            matchFound = true;
                            // This break leaves only the foreach; the matchFound checks below exit
                            // both grid loops.
                            break;
                        }
                    }
                }

                if(matchFound)
                {
                    break;
                }
            }
            if(matchFound)
            {
                break;
            }
        }
        return !matchFound;
    }
}
