/// <summary>
/// Four flags, one per diagonal neighbour, filled by the constructor in top-right, top-left,
/// bottom-right, bottom-left order.
/// </summary>
public struct CornerNeighbours{
    public bool hasTopRight;
    public bool hasTopLeft;
    public bool hasBottmRight;
    public bool hasBottmLeft;

    public CornerNeighbours(bool topRight, bool topLeft, bool bottomRight, bool botonLeft){
        hasTopRight = topRight;
        hasTopLeft = topLeft;
        hasBottmRight = bottomRight;
        hasBottmLeft = botonLeft;
    }
}
