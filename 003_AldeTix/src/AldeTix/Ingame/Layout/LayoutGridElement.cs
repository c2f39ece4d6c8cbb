/*
 * Kinds of cell in a layout grid, from Empty to MatchableBlocker.
 */
namespace AldeTix.Ingame.Layout {
    public enum LayoutGridElement {
        Empty,
        Matchable,
        Nonmatchable,
        Blocker,
        MatchableBlocker
    }
}
