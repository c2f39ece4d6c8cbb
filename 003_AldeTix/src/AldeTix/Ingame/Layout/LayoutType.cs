/*
 * Layout roles: to move, to swipe with, or to rest.
 */
namespace AldeTix.Ingame.Layout {
    public enum LayoutType {
        ToMove,
        ToSwipeWith,
        ToRest
    }
}
