/// <summary>
/// Reads and writes the per-booster inventory counts kept in static GameData properties, choosing
/// the property by booster id. The two methods mirror each other, so a new booster id must be added
/// to both switches.
/// </summary>
public static class BoosterHelpers
{
    /// <summary>
    /// None and any unlisted id fall through, so count stays at its initial 0.
    /// </summary>
    public static int GetBoosterCount(BoosterId id)
    {
        int count = 0;
        switch (id)
        {
            case BoosterId.Hammer:
                count = GameData.HammerBoosterCount;
                break;
            case BoosterId.Grater:
                count = GameData.GraterBoosterCount;
                break;
            case BoosterId.Whisk:
                count = GameData.WhiskBoosterCount;
                break;
            case BoosterId.RollingPin:
                count = GameData.RollingPinBoosterCount;
                break;
            case BoosterId.None:
                break;
        }

        return count;
    }

    /// <summary>
    /// None and unlisted ids are ignored. No clamping is done, so a negative count is stored as
    /// given.
    /// </summary>
    public static void SetBoosterCount(BoosterId id, int count)
    {
        switch (id)
        {
            case BoosterId.Hammer:
                GameData.HammerBoosterCount = count;
                break;
            case BoosterId.Grater:
                GameData.GraterBoosterCount = count;
                break;
            case BoosterId.Whisk:
                GameData.WhiskBoosterCount = count;
                break;
            case BoosterId.RollingPin:
                GameData.RollingPinBoosterCount = count;
                break;
            case BoosterId.None:
                break;
        }
    }
}
