/// <summary>
/// Picks a corner-piece name from which of the four grid cells around a board corner are occupied.
/// SetCornerNeighbours scans the game's Grid group for cells at (column, row), (column-1, row),
/// (column, row-1) and (column-1, row-1), taken as top right, top left, bottom right and bottom
/// left, and packs the four flags into a CornerNeighbours. GetCornersNameBasedOnNeighbours then
/// maps that flag combination to a name, so the two are meant to be called in that order for each
/// corner.
/// </summary>
public static class BoardCornersLogic
{
    /// <summary>
    /// Each branch tests all four flags, so exactly one matches: the four single-cell cases give
    /// Convex names, the six two-cell cases give line or Cross names, and the four three-cell cases
    /// give Concave names named after the cell opposite the missing one; for example only bottom
    /// right missing gives "ConcaveTopLeft".
    /// </summary>
    public static string GetCornersNameBasedOnNeighbours(CornerNeighbours neighbours)
    {
        if (neighbours.hasTopRight && !neighbours.hasTopLeft && !neighbours.hasBottmRight && !neighbours.hasBottmLeft)    //Convex1
        {
            return "ConvexTopRight";
        }
        else if (!neighbours.hasTopRight && neighbours.hasTopLeft && !neighbours.hasBottmRight && !neighbours.hasBottmLeft) //Convex2
        {
            return "ConvexTopLeft";
        }
        else if (!neighbours.hasTopRight && !neighbours.hasTopLeft && neighbours.hasBottmRight && !neighbours.hasBottmLeft) //Convex3
        {
            return "ConvexBottomRight";
        }
        else if (!neighbours.hasTopRight && !neighbours.hasTopLeft && !neighbours.hasBottmRight && neighbours.hasBottmLeft) //Convex4
        {
            return "ConvexBottomLeft";
        }
        else if (neighbours.hasTopRight && neighbours.hasTopLeft && !neighbours.hasBottmRight && !neighbours.hasBottmLeft)   //ThinHorizontalLine
        {
            return "ThinHorizontalLine";
        }
        else if(!neighbours.hasTopRight && !neighbours.hasTopLeft && neighbours.hasBottmRight && neighbours.hasBottmLeft)    //ThickHorizontalLine
        {
            return "ThickHorizontalLine";
        }
        else if(!neighbours.hasTopRight && neighbours.hasTopLeft && !neighbours.hasBottmRight && neighbours.hasBottmLeft)    //ThinVerticalLineRight
        {
            return "ThinVerticalLineRight";
        }
        else if(neighbours.hasTopRight && !neighbours.hasTopLeft && neighbours.hasBottmRight && !neighbours.hasBottmLeft)    //ThinVerticalLineLeft
        {
            return "ThinVerticalLineLeft";
        }
        else if (neighbours.hasTopRight && neighbours.hasTopLeft && !neighbours.hasBottmRight && neighbours.hasBottmLeft)    //ConcaveTopLeft
        {
            return "ConcaveTopLeft";
        }
        else if(neighbours.hasTopRight && neighbours.hasTopLeft && neighbours.hasBottmRight && !neighbours.hasBottmLeft)     //ConcaveTopRight
        {
            return "ConcaveTopRight";
        }
        else if(neighbours.hasTopRight && !neighbours.hasTopLeft && neighbours.hasBottmRight && neighbours.hasBottmLeft)     //ConcaveBottomLeft
        {
            return "ConcaveBottomLeft";
        }
        else if(!neighbours.hasTopRight && neighbours.hasTopLeft && neighbours.hasBottmRight && neighbours.hasBottmLeft)      //ConcaveBottomRight
        {
            return "ConcaveBottomRight";
        }
        else if(!neighbours.hasTopRight && neighbours.hasTopLeft && neighbours.hasBottmRight && !neighbours.hasBottmLeft)     //Cross1
        {
            // The two diagonal pairs are separate cases: top left with bottom right is Cross1, top
            // right with bottom left is Cross2.
            return "Cross1";
        }
        else if(neighbours.hasTopRight && !neighbours.hasTopLeft && !neighbours.hasBottmRight && neighbours.hasBottmLeft)     //Cross2
        {
            return "Cross2";
        }

        // Reached in just two of the sixteen combinations, no neighbours at all or all four, so
        // callers get an empty name there.
        return string.Empty;
    }

    /// <summary>
    /// For column 3, row 2 the four lookups are (3,2), (2,2), (3,1) and (2,1); each flag is set if
    /// any grid entity sits there.
    /// </summary>
    public static CornerNeighbours SetCornerNeighbours(GameContext context, int column, int row)
    {
        // The four loops below each make a full pass over this array, so the work grows as four
        // times the number of grid cells.
        GameEntity[] gridEntities = context.GetGroup(GameMatcher.Grid).GetEntities();

        bool hasTopRight = false;
        foreach(var e in gridEntities)
        {
            if(e.position.Pos == new IntVector2(column, row))
            {
                hasTopRight = true;
            }
        }

        bool hasTopLeft = false;
        foreach (var e in gridEntities)
        {
            if (e.position.Pos == new IntVector2(column - 1, row))
            {
                hasTopLeft = true;
            }
        }

        bool hasBottmRight = false;
        foreach (var e in gridEntities)
        {
            if (e.position.Pos == new IntVector2(column, row - 1))
            {
                hasBottmRight = true;
            }
        }

        bool hasBottomLeft = false;
        foreach (var e in gridEntities)
        {
            if (e.position.Pos == new IntVector2(column - 1, row - 1))
            {
                hasBottomLeft = true;
            }
        }

        return new CornerNeighbours(hasTopRight, hasTopLeft, hasBottmRight, hasBottomLeft);
    }
}
