/*
 * Four swipe directions; their implicit values run from 0 to 3, starting at Left.
 */
namespace VelvoVik.Core.UI
{
    public enum SwipeDirection
    {
        Left,
        Up,
        Right,
        Down
    }
}
