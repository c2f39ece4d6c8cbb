/// <summary>
/// Four map areas with implicit values 0 to 3, Entrance first.
/// </summary>
public enum MapAreas {
    Entrance,
    Kitchen,
    DiningRoom,
    LoungeBar
}
