/*
 * Paths and names for quests-tool data assets and their built asset bundle; a sequence asset name
 * comes from formatting SEQUENCE_FILENAME_FMT with an id, so the id "intro" gives
 * "Sequence_intro".
 */
namespace Selrolor.AldeTix.QuestsTool.Internal {
  public static class Constants {
    public const string ASSET_EXT = ".asset";

    public const string QUESTS_FILENAME       = "Quests";
    public const string MAP_POSITIONS_FILENAME = "MapPositions";
    public const string SEQUENCE_FILENAME_FMT = "Sequence_{0}";

    public const string PATH_TO_SCRIPTABLE_OBJECTS_FOLDER = "Assets/AldeTix/QuestsTool/Data";

    public const string FOLDER_TO_PUT_BUILT_BUNDLES_TO = "AssetBundles";

    public const string STREAMING_ASSETS_FOLDER = "Assets/StreamingAssets";
    public const string ASSET_BUNDLE_NAME = "quests-and-sequences";
  }
}
