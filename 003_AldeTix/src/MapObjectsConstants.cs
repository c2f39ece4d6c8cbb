/// <summary>
/// Animation ids for showing and hiding map objects, plus folder paths for icon and sprite assets.
/// </summary>
public static class MapObjectsConstants {
    public const string PLAY_SHOW_ANIMATION_ID = "Appearing";

    public const string PLAY_HIDE_ANIMATION_ID = "Disappearing";

    public const string IconsSoPath = "SO/MapObjectIcons/";

    public const string MapObjectSpritesSoPath = "SO/MapObjectSprites/";
}
