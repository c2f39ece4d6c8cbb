/*
 * Which side of a cross section applies, or None.
 */
namespace AldeTix.Ingame {
    public enum CrossSectionDirection {
        None,
        Top,
        Bottom,
        Left,
        Right
    }
}
