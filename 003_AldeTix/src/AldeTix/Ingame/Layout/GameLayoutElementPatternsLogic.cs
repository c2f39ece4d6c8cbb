/*
 * Builds fixed tables of grid patterns, one table for each pattern size from three to seven, where
 * a pattern is a list of integer offsets each tagged ToMove, ToRest or ToSwipeWith. The five
 * static builders share no state, call nothing but constructors and can run in any order, and each
 * call allocates new arrays and pattern objects. In every pattern exactly one offset is ToMove and
 * one is ToSwipeWith, and the two are orthogonal neighbours. The ToSwipeWith offset plus the
 * ToRest offsets fill a straight line, an L or a T-like shape whose cell count equals the size in
 * the method name.
 */
namespace AldeTix.Ingame.Layout
{
    /// <summary>
    /// Holds no fields, so nothing is kept between calls and a caller may change a returned table
    /// without affecting later results. Each pattern lists (0, 0) first, tagged ToMove or ToRest,
    /// and lists ToSwipeWith last. Bent shapes, the T and L forms, put ToMove at the origin.
    /// Straight lines put ToMove at the origin only when it sits at or beside the line's starting
    /// end (lowest x for rows, highest y for columns), and otherwise put the first ToRest cell
    /// there. For example, size four index 6 has ToMove at (0, 0) beside its row at y = -1, while
    /// index 0 has ToRest at (0, 0).
    /// </summary>
    public static class GameLayoutElementPatternsLogic
    {
        /// <summary>
        /// Returns four patterns of one T shape, one per orientation. In index 0 the crossbar is
        /// the row y = 1 from x = -2 to 2, with ToSwipeWith at its middle (0, 1), and the stem
        /// continues through (0, 2) and (0, 3). ToMove at (0, 0) sits on the far side of the
        /// crossbar from the stem, which gives 5 + 3 - 1 shared = 7 cells. Index 1 is index 0 with
        /// y negated, index 2 is index 0 with x and y swapped, and index 3 is index 2 with x
        /// negated.
        /// </summary>
        public static LayoutElementPattern[] CreateSizeSevenLayoutElementPatterns()
        {
            // The length 4 has to match the assignments below, which fill indexes 0 to 3 once
            // each. Adding a pattern without raising it throws IndexOutOfRangeException at the new
            // assignment, and raising it without a matching assignment leaves a null slot in the
            // returned array. Each pattern here holds eight elements: ToMove first, six ToRest,
            // then ToSwipeWith last.
            LayoutElementPattern[] layoutElementPatterns = new LayoutElementPattern[4];
            //spaceship right now
            layoutElementPatterns[0] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-2, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(2, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 3), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            //spaceship left now
            layoutElementPatterns[1] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-2, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(2, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //goformation down
            layoutElementPatterns[2] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(1, 2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, -2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //goformation up
            layoutElementPatterns[3] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-1, 2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, -2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-2, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-3, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            // All four slots are filled at this point. Their offsets span x and y from -3 to 3, so
            // for every offset of every pattern to land on a grid, the cell matched to the origin
            // needs a margin of three cells on each side.
            return layoutElementPatterns;
        }

        /// <summary>
        /// Returns eight patterns of a lopsided T: a four-cell crossbar, which has no middle cell,
        /// and a three-cell stem leaving it at one of the two inner cells. Index 0 has the crossbar
        /// on y = 1 from x = -2 to 1 and the stem through (0, 1), (0, 2) and (0, 3), so the stem
        /// meets the bar's third cell. Index 1 shifts the bar to x = -1 to 2, so the stem meets its
        /// second cell. That gives 4 + 3 - 1 = 6 cells. Indexes 3 and 2 are 0 and 1 with y negated,
        /// 5 and 4 are 0 and 1 with x and y swapped, and 6 and 7 are 5 and 4 with x negated.
        /// </summary>
        public static LayoutElementPattern[] CreateSizeSixLayoutElementPatterns()
        {
            // Eight slots are four stem directions times two crossbar placements, and indexes 0 to
            // 7 are each assigned once below. As in the other builders, this literal and the count
            // of assignments must move together, or an index throws or a slot is returned as null.
            // Each pattern here holds seven elements: ToMove first, five ToRest, then ToSwipeWith
            // last.
            LayoutElementPattern[] layoutElementPatterns = new LayoutElementPattern[8];
            //lowgoformation right down
            layoutElementPatterns[0] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-2, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 3), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            //lowgoformation left down
            layoutElementPatterns[1] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(2, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 3), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            //lowgoformation right left
            layoutElementPatterns[2] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(2, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //lowgoformation left left
            layoutElementPatterns[3] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-2, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
              new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //lowgoformation right right
            layoutElementPatterns[4] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(1, 2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //lowgoformation left right
            layoutElementPatterns[5] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, -2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //lowgoformation right left right
            layoutElementPatterns[6] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, -2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-2, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-3, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            //lowgoformation left left right
            layoutElementPatterns[7] = new LayoutElementPattern(new LayoutElement[] {
              new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
              new LayoutElement(new IntVector2(-1, 2), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-2, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-3, 0), LayoutType.ToRest),
              new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            // ToMove is at (0, 0) in every pattern returned here, and ToSwipeWith is one step from
            // it on the crossbar, so the eight patterns differ only in where the ToRest cells
            // fall. All offsets stay within -3 to 3 on both axes, the same bounds as the size
            // seven table.
            return layoutElementPatterns;
        }

        /// <summary>
        /// Returns thirty-six five-cell patterns of three kinds. Straight rows and columns come
        /// first, with ToMove either one step beside the gap cell that ToSwipeWith fills, or one
        /// step past an end along the line. In index 2, for example, ToRest is at x = 0, 1, 2 and 4
        /// on y = 0, ToSwipeWith fills the gap at (3, 0), and ToMove is at (3, 1). Indexes 24 to 31
        /// are L shapes whose two three-cell arms meet at ToSwipeWith, with ToMove just past that
        /// corner in line with one arm. Indexes 32 to 35 are T shapes whose three-cell crossbar has
        /// ToSwipeWith in the middle, with ToMove opposite the stem.
        /// </summary>
        public static LayoutElementPattern[] CreateSizeFiveLayoutElementPatterns()
        {
            // Thirty-six breaks down as 10 row-gap patterns (five gap cells times two sides,
            // indexes 0 to 9), 2 row-end patterns (10, 11), 10 column-gap patterns (12 to 21) and
            // 2 column-end patterns (22, 23). It adds 8 L shapes (24 to 31) and 4 T shapes (32 to
            // 35). Indexes 8, 9, 20 and 21 have the gap at the line's first cell, so they anchor
            // on ToMove. Their lines are therefore shifted to y = -1, y = 1, x = -1 and x = 1. The
            // literal must equal the last index plus one, 35 + 1.
            LayoutElementPattern[] layoutElementPatterns = new LayoutElementPattern[36];
            //right down
            layoutElementPatterns[0] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToSwipeWith),
            });

            //right left
            layoutElementPatterns[1] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToSwipeWith),
            });

            //right down down
            layoutElementPatterns[2] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToSwipeWith),
            });

            //right down left
            layoutElementPatterns[3] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToSwipeWith),
            });

            //right down down down
            layoutElementPatterns[4] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToSwipeWith),
            });
            //right down down left
            layoutElementPatterns[5] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToSwipeWith),
            });
            //right down down down down
            layoutElementPatterns[6] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //right down down down left
            layoutElementPatterns[7] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });

            //diamond down rotation
            layoutElementPatterns[8] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //diamond down down rotation
            layoutElementPatterns[9] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            //squishdown down
            layoutElementPatterns[10] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(5, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToSwipeWith),
            });
            //squishdown up
            layoutElementPatterns[11] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(5, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //squishdown 90 down
            layoutElementPatterns[12] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -4), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToSwipeWith),
            });
            //squishdown 90 down left
            layoutElementPatterns[13] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -4), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToSwipeWith),
            });
            //squishdown 90 down down
            layoutElementPatterns[14] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -3), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToSwipeWith),
            });
            //squishdown 90 down left down
            layoutElementPatterns[15] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -3), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToSwipeWith),
            });
            //squishdown 90 down down down
            layoutElementPatterns[16] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -2), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToSwipeWith),
            });
            //squishdown 90 down down down down
            layoutElementPatterns[17] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -2), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToSwipeWith),
            });
            //squishdown 90 down down down down left
            layoutElementPatterns[18] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //squishdown 90 down down down down right
            layoutElementPatterns[19] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //5 squishdown 90 squishdown down down down down left
            layoutElementPatterns[20] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            //5 squishdown 90 squishdown down down down down right
            layoutElementPatterns[21] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //5 squishdown 180
            layoutElementPatterns[22] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -5), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToSwipeWith),
            });
            //5 squishdown 180 down 180
            layoutElementPatterns[23] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -5), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //5 squishdown 90 down degrees squishdown down
            layoutElementPatterns[24] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //5 squishdown 90 down degrees squishdown down down
            layoutElementPatterns[25] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //5 squishdown 90 up degrees squishdown down
            layoutElementPatterns[26] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            //5 squishdown 90 up degrees squishdown up
            layoutElementPatterns[27] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, 2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            //5 squishdown down degrees squishdown right
            layoutElementPatterns[28] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            //5 squishdown down degrees squishdown right down
            layoutElementPatterns[29] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //5 squishdown down degrees squishdown left down
            layoutElementPatterns[30] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-2, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //5 squishdown down degrees squishdown left
            layoutElementPatterns[31] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-2, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            //diamond up degrees diamond up
            layoutElementPatterns[32] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //diamond down degrees diamond down
            layoutElementPatterns[33] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //diamond left down down left
            layoutElementPatterns[34] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            //diamond left down down right
            layoutElementPatterns[35] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            // Each pattern carries six elements, with ToSwipeWith last, but ToMove sits at a
            // varying list index. It is index 4 in pattern 0, index 3 in pattern 2, index 1 in
            // pattern 6 and index 0 from pattern 8 on, so its position in the list is not fixed.
            // Offsets range over x from -3 to 5 and y from -5 to 3. The widest spans belong to end
            // patterns 10, 11, 22 and 23, which cover six cells along their axis because ToMove
            // lies one past the five-cell line.
            return layoutElementPatterns;
        }

        /// <summary>
        /// Returns twenty four-cell straight lines and no bent shapes. Each is a row or a column
        /// with one cell filled by ToSwipeWith, and ToMove is either beside that gap or one step
        /// past an end along the line's axis. In index 2, ToRest is at x = 0, 1 and 3 on y = 0, the
        /// gap is (2, 0) and ToMove is at (2, 1); index 3 is the same with ToMove at (2, -1). Index
        /// 8 is an end case: ToRest at x = 0 to 2, ToSwipeWith at (3, 0) and ToMove at (4, 0), five
        /// cells long along x.
        /// </summary>
        public static LayoutElementPattern[] CreateSizeFourLayoutElementPatterns()
        {
            // For rows, twenty holds 8 side-gap patterns (gap cells 3, 2 and 1 in indexes 0 to 5,
            // gap cell 0 in 6 and 7) and 2 end patterns (8, 9). The same ten follow for columns:
            // indexes 10 to 15, then 16 and 17, then ends 18 and 19. Indexes 6, 7, 9, 16, 17 and
            // 19 anchor on ToMove, so their lines either sit one step off the origin or start one
            // step along from it. For example, index 9 has its row at x = 1 to 4.
            LayoutElementPattern[] layoutElementPatterns = new LayoutElementPattern[20];
            //fastDown
            layoutElementPatterns[0] = new LayoutElementPattern(new LayoutElement[] {
            new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
            new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
            new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
            new LayoutElement(new IntVector2(3, 1), LayoutType.ToMove),
            new LayoutElement(new IntVector2(3, 0), LayoutType.ToSwipeWith),
          });
            //fastUp
            layoutElementPatterns[1] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToSwipeWith),
            });
            //fastRight
            layoutElementPatterns[2] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToSwipeWith),
            });
            //fastLeft
            layoutElementPatterns[3] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToSwipeWith),
            });
            //largeDown
            layoutElementPatterns[4] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //largeUp
            layoutElementPatterns[5] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //squish up fast to down fast
            layoutElementPatterns[6] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //squish down fast to up fast
            layoutElementPatterns[7] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            //squish right fast to left fast
            layoutElementPatterns[8] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToSwipeWith),
            });
            //squish left fast to right fast
            layoutElementPatterns[9] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(4, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //4 squishdown 90 fast down
            layoutElementPatterns[10] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -3), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToSwipeWith),
            });
            //4 squishdown 90 fast down left
            layoutElementPatterns[11] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -3), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToSwipeWith),
            });
            //4 squishdown 90 fast down down
            layoutElementPatterns[12] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -2), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToSwipeWith),
            });
            //4 squishdown 90 fast down left down
            layoutElementPatterns[13] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -2), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToSwipeWith),
            });
            //4 squishdown 90 fast down down down
            layoutElementPatterns[14] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //4 squishdown 90 fast down left down down
            layoutElementPatterns[15] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //4 squishdown 90 fast down down down down
            layoutElementPatterns[16] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            //4 squishdown 90 fast down down down down down
            layoutElementPatterns[17] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //4 squishdown 180 fast down extension
            layoutElementPatterns[18] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToSwipeWith),
            });
            //4 squishdown 180 fast down extension 180 degrees squishdown
            layoutElementPatterns[19] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -4), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            // Every pattern returned has five elements, three of them ToRest, with offsets within
            // x -1 to 4 and y -4 to 1. End patterns 8, 9, 18 and 19 reach five cells along their
            // axis, one more than the shape itself, because ToMove lies beyond the line's end.
            return layoutElementPatterns;
        }

        /// <summary>
        /// Returns sixteen three-cell straight lines, eight along rows and eight along columns. For
        /// a row, the gap can be any of the three cells with ToMove on either side (six patterns),
        /// or ToMove can sit one past either end (two). In index 6, ToRest is at (0, 0) and (2, 0),
        /// the gap ToSwipeWith is at (1, 0) and ToMove is at (1, 1). In index 5, ToRest is at (0,
        /// 0) and (1, 0), ToSwipeWith at (2, 0) and ToMove at (3, 0), a span of four along x.
        /// Columns repeat this scheme running down from y = 0.
        /// </summary>
        public static LayoutElementPattern[] CreateSizeThreeLayoutElementPatterns()
        {
            // The indexes run in pairs that differ only in which side ToMove is on, or which end
            // it sits past. For rows: 0 and 1 take the last cell, 2 and 3 the first cell, 4 and 5
            // the ends, and 6 and 7 the middle cell. Pairs 8 and 9, 10 and 11, 12 and 13, and 14
            // and 15 repeat that order for columns, where the last cell is at y = -2. All sixteen
            // slots, 0 to 15, are assigned once, so none is null.
            LayoutElementPattern[] layoutElementPatterns = new LayoutElementPattern[16];
            //sPiece right down
            layoutElementPatterns[0] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToSwipeWith),
            });
            //sPiece down left
            layoutElementPatterns[1] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToSwipeWith),
            });
            //diamond up up
            layoutElementPatterns[2] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, 1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, 1), LayoutType.ToSwipeWith),
            });
            //diamond down down
            layoutElementPatterns[3] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(2, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //sPiece right left
            layoutElementPatterns[4] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //sPiece left right
            layoutElementPatterns[5] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(3, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToSwipeWith),
            });
            //diamond right right
            layoutElementPatterns[6] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //diamond left left
            layoutElementPatterns[7] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(2, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //sPiece down up
            layoutElementPatterns[8] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -2), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToSwipeWith),
            });
            //sPiece up down
            layoutElementPatterns[9] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -2), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToSwipeWith),
            });
            //diamond left left
            layoutElementPatterns[10] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, 0), LayoutType.ToSwipeWith),
            });
            //diamond right right
            layoutElementPatterns[11] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, 0), LayoutType.ToSwipeWith),
            });
            //neckUp
            layoutElementPatterns[12] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //neckUpLeftDown
            layoutElementPatterns[13] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -3), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToSwipeWith),
            });
            //neckColumnRightDown
            layoutElementPatterns[14] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            //neckColumnLeftDown
            layoutElementPatterns[15] = new LayoutElementPattern(new LayoutElement[] {
                new LayoutElement(new IntVector2(0, 0), LayoutType.ToRest),
                new LayoutElement(new IntVector2(-1, -1), LayoutType.ToMove),
                new LayoutElement(new IntVector2(0, -2), LayoutType.ToRest),
                new LayoutElement(new IntVector2(0, -1), LayoutType.ToSwipeWith),
            });
            // Each returned pattern has four elements, two of them ToRest. Offsets stay within x
            // -1 to 3 and y -3 to 1, and the x = 3 and y = -3 extremes come only from end patterns
            // 4, 5, 12 and 13, where ToMove or a ToRest cell lies one past the three-cell line.
            return layoutElementPatterns;
        }
    }
}
