/*
 * Holds a fixed table of 527 sequence rows, built in code by Init, and offers several ways to
 * reach them. The int indexer reads by position; the string indexer and ContainsKey scan by
 * sequenceId; one generated read-only property per row reads a fixed index; foreach goes through a
 * private enumerator; Random picks any row. Every one of these reads the single _rows array at the
 * moment of the call, and Init replaces that array with the populated one. Init must therefore run
 * before any lookup by id or by name can return a row. A row's position comes only from its place
 * in the Init literal, and the named properties and the enumerator both depend on that order.
 */
namespace MetaSheetDataTypes
{
    /// <summary>
    /// Implements only the non-generic IEnumerable, so foreach yields object: a typed loop such as
    /// foreach (Sequences r in sheet) casts each item, and LINQ needs Cast&lt;Sequences&gt;()
    /// first. Ids repeat: 490 of the 527 rows pass "s" as their first constructor argument and 37
    /// rows carry their own id. So the string indexer and ContainsKey treat "s" as present, but
    /// they can only ever reach its first occurrence.
    /// </summary>
    public class SheetSequences : System.Collections.IEnumerable
    {
        /// <summary>
        /// Public, writable timestamp set when an instance is created. No member of this class
        /// reads or changes it afterwards.
        /// </summary>
        public System.DateTime updated = new System.DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// Lists the six columns in the same order as the six arguments of each Sequences
        /// constructor call in Init: three strings, the bool ShouldWaitUntilFinish, then the
        /// Trigger and TriggerId strings. Each entry is a type name and a column name separated by
        /// one space. readonly fixes only the array reference, so its elements can still be
        /// overwritten, and nothing in this class reads the array back.
        /// </summary>
        public readonly string[] labels = new string[]{"string SequenceId", "string EventType", "string EventID", "bool ShouldWaitUntilFinish", "string Trigger", "string TriggerId"};
        /// <summary>
        /// Starts as 527 null slots, the same count Init supplies, so Length reports 527 both
        /// before and after Init. Until Init runs, the int indexer, the named properties, Random
        /// and the enumerator hand out null. The string indexer and ContainsKey read sequenceId
        /// through the null element at index 0 on their very first step. Init assigns a new array
        /// rather than filling these slots, so this first array is simply dropped.
        /// </summary>
        private Sequences[] _rows = new Sequences[527];
        /// <summary>
        /// Builds every row in one array literal and stores it in _rows; call it before any lookup.
        /// Calling it again creates fresh Sequences objects and a new array. An array obtained
        /// earlier from ToArray keeps the old rows, while the properties and indexers read the new
        /// ones. The order of the literal is part of the contract: the named properties below
        /// hard-code indices, so inserting, removing or moving a row shifts what every later
        /// property returns unless their indices are renumbered to match.
        /// </summary>
        public void Init()
        {
            // Rows fall into runs by position: a row with its own id (s0001 to s0030) is followed
            // by rows whose id is "s". For example, s0001 at index 0 is followed by indices 1 to
            // 18, and s0002 comes at index 19. From s0003 on, these own-id rows carry Trigger
            // "OnCompleteQuest" with a TriggerId; s0001 and s0002 leave both fields empty. After
            // index 516 come the six s_ingm_tut rows and OnWin, with three "s" rows mixed in among
            // them, and the array ends at index 526.
            _rows = new Sequences[]{
                new Sequences("s0001", "CharacterAction", "ca_002", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_026", false, string.Empty, "Tutorial000"),
                new Sequences("s", "Dialog", "d_001_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_001_02", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_027", false, string.Empty, "Tutorial000"),
                new Sequences("s", "SpecialAction", "sa_024", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_001_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_001_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_001_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_001_06", true, string.Empty, string.Empty),
                new Sequences("s", "ZoneUnlock", "zu001", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_025", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_kitchen_002", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_026", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_001_07", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_019", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_017", true, string.Empty, string.Empty),
                new Sequences("s", "FadeInOutEffect", "fioe_002", true, string.Empty, string.Empty),
                new Sequences("s0002", "CharacterAction", "ca_002", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_3", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_001_08", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_001", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_black_smoke", false, "OnCompleteQuest", "ch_01_q_01"),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_002_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_002_02", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_190", false, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_002_03", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0003", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_01_q_02"),
                new Sequences("s", "CharacterAction", "ca_kitchen_003", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_190", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_2", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_003_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_003_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_003_03", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_shelve", true, string.Empty, string.Empty),
                new Sequences("s", "DialogDependantOnMapObject", "dd_001", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_004_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_004_03", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0004", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_01_q_03"),
                new Sequences("s", "CharacterAction", "ca_kitchen_003", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_dirtyFloor", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_005_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_005_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_005_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_005_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_005_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_005_06", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0005", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_01_q_04"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_chef_standInKitchenCorner", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_kitchen_003", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_310", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_wallpaper", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "DialogDependantOnMapObject", "dd_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_006_02", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_060", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_chef_standInKichenDiningHallTransition", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_chef_01", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_chef_standInKitchenCorner", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_4", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_chef_kitchen_02", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_chef_kitchen_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_006_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_006_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_006_05", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0006", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_01_q_05"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_chef_disabled", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_kitchen_004", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_060", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_chef_rotation_240", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_5", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_007_01", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_speaking_with_hand_gestures", false, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_007_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_007_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_007_04", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_chef_diningHall_00", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_chef_disableAfterTime", false, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_007_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_007_06", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_finish_speaking_with_hand_gestures", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_010", false, string.Empty, string.Empty),
                new Sequences("s0007", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_01_q_06"),
                new Sequences("s", "CharacterAction", "ca_kitchen_003", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_3", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_007_07", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_007_08", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0008", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_01"),
                new Sequences("s", "CharacterAction", "ca_kitchen_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_045", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_oven", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_008_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_008_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_008_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_008_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_008_05", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0009", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_02"),
                new Sequences("s", "CharacterAction", "ca_kitchen_006", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_oven_countertop", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_countertops_serve_corner", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_countertops_storage", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_oven_front", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_009_01", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_6", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_kitchen_007_move", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_060", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_explore_high", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_fridge", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_009_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_009_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_009_04", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0010", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_03"),
                new Sequences("s", "CharacterAction", "ca_kitchen_007_set", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_060", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_fridge", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_010_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_010_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_010_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_010_04", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0011", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_04"),
                new Sequences("s", "CharacterAction", "ca_kitchen_008", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_000", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_right_shelves", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_grill", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_012_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_012_02", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0012", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_05"),
                new Sequences("s", "CharacterAction", "ca_kitchen_008", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_000", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_range_hood", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_013_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_013_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_013_03", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0013", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_06"),
                new Sequences("s", "CharacterAction", "ca_kitchen_009", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_000", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_fryer", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_014_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_014_02", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_7", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_kitchen_007_move", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_330", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_explore_low", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_freezer", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_014_03", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0014", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_07"),
                new Sequences("s", "CharacterAction", "ca_kitchen_010_set", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_035", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_freezer", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_015_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_015_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_015_03", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_8", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_kitchen_011_move", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_015_04", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0015", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_08"),
                new Sequences("s", "CharacterAction", "ca_kitchen_011_set", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_080", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_sink", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_016_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_016_02", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_180", false, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_016_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_016_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_016_05", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0016", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_09"),
                new Sequences("s", "CharacterAction", "ca_kitchen_011_set", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_180", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_prep_station", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_017_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_017_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_017_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_017_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_017_05", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0017", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_10"),
                new Sequences("s", "CharacterAction", "ca_kitchen_012_set", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_020", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_knives", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_018_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_018_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_018_03", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0018", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_11"),
                new Sequences("s", "CharacterAction", "ca_kitchen_013_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_menu", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_019_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_019_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_019_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_019_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_019_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_019_06", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_010", false, string.Empty, string.Empty),
                new Sequences("s0019", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_02_q_12"),
                new Sequences("s", "CharacterAction", "ca_kitchen_005", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_kitchen_3", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_020_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_020_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_020_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_020_04", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0020", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_01"),
                new Sequences("s", "CharacterAction", "ca_kitchen_014_set", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_scones", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_021_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_021_02", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0021", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_02"),
                new Sequences("s", "CharacterAction", "ca_kitchen_014_set", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_tea", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_022_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_022_02", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0022", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_03"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_kitchen_014_set", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_007", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_scones", false, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_kitchen_tea", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_01_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotate_125", false, string.Empty, string.Empty),
                new Sequences("s", "ZoneUnlock", "zu002", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_002_move", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_260", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_023_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_023_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_023_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_023_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_023_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_023_06", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_023_07", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0023", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_04"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_03_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_000", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_diningHall_4", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_explore_high", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_diningHall_curtains", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_diningHall_0", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_002_move", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotate_125", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_260", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_06", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_07", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_08", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_09", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_024_10", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0024", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_05"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_03_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_020", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_diningHall_wallpapers", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "DialogDependantOnMapObject", "dd_003", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_04_move", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotation_65", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_225", false, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_06", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_06_move", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_05_move", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_diningHall_1", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_07", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_08", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_09", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_10", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_025_11", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0025", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_06"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_03_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_05_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_06_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_diningHall_tables", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "DialogDependantOnMapObject", "dd_004", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_026_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_026_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_026_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_026_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_026_06", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0026", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_07"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_05_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_06_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_diningHall_chairs", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "DialogDependantOnMapObject", "dd_005", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_027_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_027_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_027_04", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_diningHall_2", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_08_move", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_07_move", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_027_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_027_06", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_027_07", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0027", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_08"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_07_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_08_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_diningHall_floor", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "DialogDependantOnMapObject", "dd_006", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_028_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_028_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_028_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_028_05", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_diningHall_3", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_04_move", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_03_move", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotation_65", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_225", false, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_028_06", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_028_07", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_028_08", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0028", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_09"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_03_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_04_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_diningHall_rug1", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_029_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_029_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_029_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_029_04", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s0029", "CharacterAction", "ca_002", false, "OnCompleteQuest", "ch_03_q_10"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_disabled", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_protagonist_phonecallDiningHall", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_03_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_04_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotation_135", false, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "MapObject", "mo_diningHall_rug2", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_diningHall_3", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_030_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_030_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_030_03", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_09_move", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_protagonist_start_phone_call", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_030_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_030_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_030_06", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_030_07", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_disableAfterTime", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s0030", "CharacterDefaultBehaviour", "cdb_protagonist_none", true, "OnCompleteQuest", "ch_03_q_11"),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_002", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_005", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_diningHall_3_1sec", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_01", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_02", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_03", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_04", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_05", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_06", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_07", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_08", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_09", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standInKichenDiningHallTransition", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_enable", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_kitchen_02_set", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_diningHall_01_move", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterDefaultBehaviour", "cdb_owner_standCloseDiningHallTable", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_protagonist_end_phone_call", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_diningHall_0", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_diningHall_002_move", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_owner_rotate_125", false, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_rotation_260", false, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_10", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_11", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_12", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_13", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_14", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_15", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_16", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_17", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_031_18", true, string.Empty, string.Empty),
                new Sequences("s", "CameraAction", "ca_001", true, string.Empty, string.Empty),
                new Sequences("s", "CharacterAction", "ca_019", false, string.Empty, string.Empty),
                new Sequences("s_ingm_tut_1", "Dialog", "d_007", true, string.Empty, string.Empty),
                new Sequences("s_ingm_tut_2", "SpecialAction", "sa_002", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_008", true, string.Empty, string.Empty),
                new Sequences("s_ingm_tut_3", "Dialog", "d_014", true, string.Empty, string.Empty),
                new Sequences("s_ingm_tut_4", "Dialog", "d_015", true, string.Empty, string.Empty),
                new Sequences("s_ingm_tut_5", "Dialog", "d_019", true, string.Empty, string.Empty),
                new Sequences("s_ingm_tut_6", "Dialog", "d_020", true, string.Empty, string.Empty),
                new Sequences("s", "Dialog", "d_02112", true, string.Empty, string.Empty),
                new Sequences("OnWin", "SpecialAction", "sa_003", true, string.Empty, string.Empty),
                new Sequences("s", "SpecialAction", "sa_004", true, string.Empty, string.Empty)
            };
        }
        /// <summary>
        /// Each call builds a new enumerator that starts before the first row. Nested or repeated
        /// foreach loops over one sheet therefore keep independent positions.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Hands over the sheet itself rather than the array. If Init runs during a loop, the
            // walk switches to the new array from the next step on, bounded by that array's length
            // at each MoveNext.
            return new SheetEnumerator(this);
        }
        /// <summary>
        /// Reads the live array's length. It is 527 after Init and also 527 before it, because the
        /// field starts with 527 null slots, so a nonzero Length does not show that Init has run.
        /// </summary>
        public int Length { get { return _rows.Length; } }
        /// <summary>
        /// Direct position lookup with no search, the cheapest way in. Valid indices run from 0 to
        /// Length - 1 (0 to 526), and anything outside that range throws IndexOutOfRangeException
        /// from the array. Unlike the string indexer it can reach every "s" row; for example,
        /// this[20] gives the row right after s0002.
        /// </summary>
        public Sequences this[int index] { get { return _rows[index]; } }
        /// <summary>
        /// Returns the first row, in array order, whose sequenceId equals the argument, or null
        /// when none does. Because ids repeat, this["s"] always gives index 1 and never a later "s"
        /// row, while this["s0030"] gives index 482. Matching uses string ==, so it is ordinal and
        /// case-sensitive: this["OnWin"] finds index 525, but this["onWin"] returns null. Property
        /// names such as "s01" also return null, because that row's id is just "s".
        /// </summary>
        public Sequences this[string id]
        {
            // Computed afresh on every read with no cache. A miss costs 527 comparisons, and a hit
            // on s0030 costs 483.
            get
            {
                // Scans from index 0 upward and stops at the first match, which is why earlier
                // rows win over later ones with the same id. A null argument equals none of the
                // ids Init supplies, so it falls through to the null result.
                for (int i = 0; i < _rows.Length; i++)
                { if (_rows[i].sequenceId == id) { return _rows[i]; } }
                // Reached only after every row has been compared; callers need to check for null
                // before using the result.
                return null;
            }
        }
        /// <summary>
        /// Runs the same first-match scan as the string indexer but returns whether any row
        /// matched. After Init, ContainsKey(k) is true exactly when this[k] is not null. It answers
        /// true for "s" even though 490 rows share that id, so it cannot tell a unique id from a
        /// repeated one.
        /// </summary>
        public bool ContainsKey(string key)
        {
            // Returns on the first match. A key near the front such as s0001 costs one comparison,
            // while a missing key costs all 527.
            for (int i = 0; i < _rows.Length; i++)
            { if (_rows[i].sequenceId == key) { return true; } }
            // False means no row at any position has this exact, case-sensitive id.
            return false;
        }
        /// <summary>
        /// Returns the backing array itself, not a copy, so the call allocates nothing. Writing an
        /// element through it replaces that row for every indexer, named property and later
        /// enumeration. A later Init leaves the returned array holding the old rows.
        /// </summary>
        public Sequences[] ToArray() { return _rows; }
        /// <summary>
        /// Picks uniformly from all rows using Unity's integer Range, whose upper bound is
        /// exclusive. Results therefore run from index 0 to Length - 1 (0 to 526), and each row has
        /// a 1 in 527 chance; "s" rows make up 490 of those 527. It draws from UnityEngine.Random's
        /// shared state, so every call advances that state for any other code using it.
        /// </summary>
        public Sequences Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
        /// <summary>
        /// Index 0 holds s0001: CharacterAction ca_002, ShouldWaitUntilFinish false, with empty
        /// Trigger and TriggerId. It opens a run of 19 rows, indices 0 to 18. Each of these
        /// properties is expression-bodied and indexes the current _rows on every read, so after a
        /// second Init the same name yields the new object. A property and this["s0001"] agree only
        /// while the hard-coded index still points at the row with that id.
        /// </summary>
        public Sequences s0001=> _rows[0];
        /// <summary>
        /// A name for an "s" row comes from its position. Take the index and subtract the number of
        /// own-id rows before it. A result of 0 gets no suffix, results below 10 are written as two
        /// digits, and larger ones are written as they are. Index 1 has one own-id row before it,
        /// giving 0 and the bare name s. Index 20 minus two gives s18, and index 526 minus 37 gives
        /// s489. This row, CameraAction ca_002 with wait true, is also what this["s"] returns.
        /// </summary>
        public Sequences s=> _rows[1];
        /// <summary>
        /// Index 2: SpecialAction sa_026, wait false, with an empty Trigger but TriggerId
        /// "Tutorial000", so TriggerId can be filled without Trigger. Its sequenceId is "s", so the
        /// name s01 is not an id and this["s01"] returns null.
        /// </summary>
        public Sequences s01=> _rows[2];
        public Sequences s02=> _rows[3];
        public Sequences s03=> _rows[4];
        /// <summary>
        /// Index 5: SpecialAction sa_027, wait false, again with TriggerId "Tutorial000" and an
        /// empty Trigger, like the row at index 2.
        /// </summary>
        public Sequences s04=> _rows[5];
        public Sequences s05=> _rows[6];
        public Sequences s06=> _rows[7];
        public Sequences s07=> _rows[8];
        public Sequences s08=> _rows[9];
        public Sequences s09=> _rows[10];
        /// <summary>
        /// Index 11 is the first ZoneUnlock row (zu001, wait false). Its suffix is 11 minus the
        /// single own-id row, s0001, before it.
        /// </summary>
        public Sequences s10=> _rows[11];
        public Sequences s11=> _rows[12];
        public Sequences s12=> _rows[13];
        /// <summary>
        /// Index 14 repeats SpecialAction sa_026 from index 2, but with wait true and no TriggerId,
        /// so one EventID can appear several times with different flags.
        /// </summary>
        public Sequences s13=> _rows[14];
        public Sequences s14=> _rows[15];
        public Sequences s15=> _rows[16];
        public Sequences s16=> _rows[17];
        /// <summary>
        /// Index 18, FadeInOutEffect fioe_002 with wait true, is the last row before s0002.
        /// </summary>
        public Sequences s17=> _rows[18];
        /// <summary>
        /// Index 19 holds s0002 with the same event as s0001 (CharacterAction ca_002, wait false)
        /// and, like s0001, empty Trigger and TriggerId. Its run covers indices 19 to 33, 15 rows.
        /// </summary>
        public Sequences s0002=> _rows[19];
        /// <summary>
        /// Index 20, CharacterAction ca_007 with wait false. The suffix moves from s17 to s18 while
        /// the index moves from 18 to 20, because the own-id row s0002 at index 19 is left out of
        /// the count.
        /// </summary>
        public Sequences s18=> _rows[20];
        public Sequences s19=> _rows[21];
        public Sequences s20=> _rows[22];
        public Sequences s21=> _rows[23];
        public Sequences s22=> _rows[24];
        public Sequences s23=> _rows[25];
        /// <summary>
        /// Index 26 is an "s" row that carries a Trigger: MapObject mo_kitchen_black_smoke, wait
        /// false, Trigger "OnCompleteQuest", TriggerId "ch_01_q_01". No id reaches it through the
        /// string indexer, since this["s"] stops at index 1, so this property, this[26] or
        /// enumeration are the ways to get it.
        /// </summary>
        public Sequences s24=> _rows[26];
        public Sequences s25=> _rows[27];
        public Sequences s26=> _rows[28];
        public Sequences s27=> _rows[29];
        public Sequences s28=> _rows[30];
        public Sequences s29=> _rows[31];
        public Sequences s30=> _rows[32];
        /// <summary>
        /// Index 33, CharacterAction ca_019 with wait false, closes the s0002 run. The same event
        /// also sits at indices 48 and 62, just before s0004 and s0005.
        /// </summary>
        public Sequences s31=> _rows[33];
        /// <summary>
        /// Index 34, s0003: CharacterAction ca_002, wait false, and the first own-id row with
        /// Trigger "OnCompleteQuest", here with TriggerId "ch_01_q_02". Its run covers indices 34
        /// to 48, 15 rows.
        /// </summary>
        public Sequences s0003=> _rows[34];
        /// <summary>
        /// Index 35 is CharacterAction ca_kitchen_003 with wait true; compare index 106, where the
        /// same EventID has wait false.
        /// </summary>
        public Sequences s32=> _rows[35];
        public Sequences s33=> _rows[36];
        public Sequences s34=> _rows[37];
        public Sequences s35=> _rows[38];
        public Sequences s36=> _rows[39];
        public Sequences s37=> _rows[40];
        public Sequences s38=> _rows[41];
        public Sequences s39=> _rows[42];
        public Sequences s40=> _rows[43];
        /// <summary>
        /// Index 44 is the first DialogDependantOnMapObject row (dd_001, wait true), right after
        /// MapObject mo_kitchen_shelve at index 43.
        /// </summary>
        public Sequences s41=> _rows[44];
        public Sequences s42=> _rows[45];
        public Sequences s43=> _rows[46];
        public Sequences s44=> _rows[47];
        public Sequences s45=> _rows[48];
        /// <summary>
        /// Index 49, s0004: TriggerId "ch_01_q_03". Its run covers indices 49 to 62, 14 rows, with
        /// a MapObject row at index 53 and six Dialog rows from 55 to 60.
        /// </summary>
        public Sequences s0004=> _rows[49];
        public Sequences s46=> _rows[50];
        public Sequences s47=> _rows[51];
        public Sequences s48=> _rows[52];
        public Sequences s49=> _rows[53];
        public Sequences s50=> _rows[54];
        public Sequences s51=> _rows[55];
        public Sequences s52=> _rows[56];
        public Sequences s53=> _rows[57];
        public Sequences s54=> _rows[58];
        public Sequences s55=> _rows[59];
        public Sequences s56=> _rows[60];
        public Sequences s57=> _rows[61];
        public Sequences s58=> _rows[62];
        /// <summary>
        /// Index 63, s0005: TriggerId "ch_01_q_04". Its run spans indices 63 to 83, 21 rows, and
        /// its first "s" row, at index 64, is a CharacterDefaultBehaviour rather than a
        /// CharacterAction.
        /// </summary>
        public Sequences s0005=> _rows[63];
        public Sequences s59=> _rows[64];
        public Sequences s60=> _rows[65];
        public Sequences s61=> _rows[66];
        public Sequences s62=> _rows[67];
        public Sequences s63=> _rows[68];
        public Sequences s64=> _rows[69];
        /// <summary>
        /// Index 70, DialogDependantOnMapObject dd_002 with wait true, follows CameraAction ca_002
        /// at index 69 in the s0005 run.
        /// </summary>
        public Sequences s65=> _rows[70];
        public Sequences s66=> _rows[71];
        public Sequences s67=> _rows[72];
        public Sequences s68=> _rows[73];
        public Sequences s69=> _rows[74];
        public Sequences s70=> _rows[75];
        public Sequences s71=> _rows[76];
        public Sequences s72=> _rows[77];
        public Sequences s73=> _rows[78];
        public Sequences s74=> _rows[79];
        public Sequences s75=> _rows[80];
        public Sequences s76=> _rows[81];
        public Sequences s77=> _rows[82];
        public Sequences s78=> _rows[83];
        /// <summary>
        /// Index 84, s0006: TriggerId "ch_01_q_05". Its run spans indices 84 to 104, 21 rows, and
        /// closes with SpecialAction sa_010 (wait false) instead of the ca_019 row that ends the
        /// earlier runs.
        /// </summary>
        public Sequences s0006=> _rows[84];
        public Sequences s79=> _rows[85];
        public Sequences s80=> _rows[86];
        public Sequences s81=> _rows[87];
        public Sequences s82=> _rows[88];
        public Sequences s83=> _rows[89];
        public Sequences s84=> _rows[90];
        public Sequences s85=> _rows[91];
        public Sequences s86=> _rows[92];
        public Sequences s87=> _rows[93];
        public Sequences s88=> _rows[94];
        public Sequences s89=> _rows[95];
        public Sequences s90=> _rows[96];
        public Sequences s91=> _rows[97];
        public Sequences s92=> _rows[98];
        public Sequences s93=> _rows[99];
        public Sequences s94=> _rows[100];
        public Sequences s95=> _rows[101];
        public Sequences s96=> _rows[102];
        public Sequences s97=> _rows[103];
        /// <summary>
        /// Index 104, SpecialAction sa_010 with wait false, is the last row before s0007. The next
        /// "s" property, s99, resumes at index 106 because s0007 takes index 105.
        /// </summary>
        public Sequences s98=> _rows[104];
        /// <summary>
        /// Index 105, s0007: TriggerId "ch_01_q_06". Its run covers indices 105 to 114, 10 rows,
        /// the shortest run up to this point.
        /// </summary>
        public Sequences s0007=> _rows[105];
        /// <summary>
        /// Index 106 is CharacterAction ca_kitchen_003 with wait false, while index 35 has the same
        /// EventID with wait true, so the flag is stored per row, not per EventID.
        /// </summary>
        public Sequences s99=> _rows[106];
        public Sequences s100=> _rows[107];
        public Sequences s101=> _rows[108];
        public Sequences s102=> _rows[109];
        public Sequences s103=> _rows[110];
        public Sequences s104=> _rows[111];
        public Sequences s105=> _rows[112];
        public Sequences s106=> _rows[113];
        /// <summary>
        /// Index 114, CharacterAction ca_019 with wait false, ends the s0007 run just before s0008.
        /// </summary>
        public Sequences s107=> _rows[114];
        /// <summary>
        /// Index 115, s0008: TriggerId "ch_02_q_01", the first TriggerId starting with ch_02. Its
        /// run covers indices 115 to 127, 13 rows.
        /// </summary>
        public Sequences s0008=> _rows[115];
        public Sequences s108=> _rows[116];
        public Sequences s109=> _rows[117];
        public Sequences s110=> _rows[118];
        public Sequences s111=> _rows[119];
        public Sequences s112=> _rows[120];
        public Sequences s113=> _rows[121];
        public Sequences s114=> _rows[122];
        public Sequences s115=> _rows[123];
        public Sequences s116=> _rows[124];
        public Sequences s117=> _rows[125];
        public Sequences s118=> _rows[126];
        public Sequences s119=> _rows[127];
        /// <summary>
        /// Index 128, s0009: TriggerId "ch_02_q_02". Its run spans indices 128 to 148, 21 rows,
        /// with four consecutive MapObject rows at indices 132 to 135.
        /// </summary>
        public Sequences s0009=> _rows[128];
        public Sequences s120=> _rows[129];
        public Sequences s121=> _rows[130];
        public Sequences s122=> _rows[131];
        /// <summary>
        /// Index 132 is the first of those four MapObject rows, with wait false; only the fourth,
        /// at index 135, has wait true.
        /// </summary>
        public Sequences s123=> _rows[132];
        public Sequences s124=> _rows[133];
        public Sequences s125=> _rows[134];
        public Sequences s126=> _rows[135];
        public Sequences s127=> _rows[136];
        public Sequences s128=> _rows[137];
        public Sequences s129=> _rows[138];
        public Sequences s130=> _rows[139];
        public Sequences s131=> _rows[140];
        public Sequences s132=> _rows[141];
        public Sequences s133=> _rows[142];
        public Sequences s134=> _rows[143];
        public Sequences s135=> _rows[144];
        public Sequences s136=> _rows[145];
        public Sequences s137=> _rows[146];
        public Sequences s138=> _rows[147];
        public Sequences s139=> _rows[148];
        /// <summary>
        /// Index 149, s0010: TriggerId "ch_02_q_03". Its run covers indices 149 to 160, 12 rows.
        /// </summary>
        public Sequences s0010=> _rows[149];
        public Sequences s140=> _rows[150];
        public Sequences s141=> _rows[151];
        public Sequences s142=> _rows[152];
        public Sequences s143=> _rows[153];
        public Sequences s144=> _rows[154];
        public Sequences s145=> _rows[155];
        public Sequences s146=> _rows[156];
        public Sequences s147=> _rows[157];
        public Sequences s148=> _rows[158];
        public Sequences s149=> _rows[159];
        public Sequences s150=> _rows[160];
        /// <summary>
        /// Index 161, s0011: TriggerId "ch_02_q_04". Its run covers indices 161 to 171, 11 rows.
        /// </summary>
        public Sequences s0011=> _rows[161];
        public Sequences s151=> _rows[162];
        public Sequences s152=> _rows[163];
        public Sequences s153=> _rows[164];
        public Sequences s154=> _rows[165];
        public Sequences s155=> _rows[166];
        public Sequences s156=> _rows[167];
        public Sequences s157=> _rows[168];
        public Sequences s158=> _rows[169];
        public Sequences s159=> _rows[170];
        public Sequences s160=> _rows[171];
        /// <summary>
        /// Index 172, s0012: TriggerId "ch_02_q_05". Its run covers indices 172 to 182, 11 rows.
        /// </summary>
        public Sequences s0012=> _rows[172];
        public Sequences s161=> _rows[173];
        public Sequences s162=> _rows[174];
        public Sequences s163=> _rows[175];
        public Sequences s164=> _rows[176];
        public Sequences s165=> _rows[177];
        public Sequences s166=> _rows[178];
        public Sequences s167=> _rows[179];
        public Sequences s168=> _rows[180];
        public Sequences s169=> _rows[181];
        public Sequences s170=> _rows[182];
        /// <summary>
        /// Index 183, s0013: TriggerId "ch_02_q_06". Its run covers indices 183 to 198, 16 rows.
        /// </summary>
        public Sequences s0013=> _rows[183];
        public Sequences s171=> _rows[184];
        public Sequences s172=> _rows[185];
        public Sequences s173=> _rows[186];
        public Sequences s174=> _rows[187];
        public Sequences s175=> _rows[188];
        public Sequences s176=> _rows[189];
        public Sequences s177=> _rows[190];
        public Sequences s178=> _rows[191];
        public Sequences s179=> _rows[192];
        public Sequences s180=> _rows[193];
        public Sequences s181=> _rows[194];
        public Sequences s182=> _rows[195];
        public Sequences s183=> _rows[196];
        public Sequences s184=> _rows[197];
        public Sequences s185=> _rows[198];
        /// <summary>
        /// Index 199, s0014: TriggerId "ch_02_q_07". Its run covers indices 199 to 212, 14 rows.
        /// </summary>
        public Sequences s0014=> _rows[199];
        public Sequences s186=> _rows[200];
        public Sequences s187=> _rows[201];
        public Sequences s188=> _rows[202];
        public Sequences s189=> _rows[203];
        public Sequences s190=> _rows[204];
        public Sequences s191=> _rows[205];
        public Sequences s192=> _rows[206];
        public Sequences s193=> _rows[207];
        public Sequences s194=> _rows[208];
        public Sequences s195=> _rows[209];
        public Sequences s196=> _rows[210];
        public Sequences s197=> _rows[211];
        public Sequences s198=> _rows[212];
        /// <summary>
        /// Index 213, s0015: TriggerId "ch_02_q_08". Its run covers indices 213 to 226, 14 rows.
        /// </summary>
        public Sequences s0015=> _rows[213];
        public Sequences s199=> _rows[214];
        public Sequences s200=> _rows[215];
        public Sequences s201=> _rows[216];
        public Sequences s202=> _rows[217];
        public Sequences s203=> _rows[218];
        public Sequences s204=> _rows[219];
        public Sequences s205=> _rows[220];
        public Sequences s206=> _rows[221];
        public Sequences s207=> _rows[222];
        public Sequences s208=> _rows[223];
        public Sequences s209=> _rows[224];
        public Sequences s210=> _rows[225];
        public Sequences s211=> _rows[226];
        /// <summary>
        /// Index 227, s0016: TriggerId "ch_02_q_09". Its run covers indices 227 to 239, 13 rows.
        /// </summary>
        public Sequences s0016=> _rows[227];
        public Sequences s212=> _rows[228];
        public Sequences s213=> _rows[229];
        public Sequences s214=> _rows[230];
        public Sequences s215=> _rows[231];
        public Sequences s216=> _rows[232];
        public Sequences s217=> _rows[233];
        public Sequences s218=> _rows[234];
        public Sequences s219=> _rows[235];
        public Sequences s220=> _rows[236];
        public Sequences s221=> _rows[237];
        public Sequences s222=> _rows[238];
        public Sequences s223=> _rows[239];
        /// <summary>
        /// Index 240, s0017: TriggerId "ch_02_q_10". Its run covers indices 240 to 250, 11 rows.
        /// </summary>
        public Sequences s0017=> _rows[240];
        public Sequences s224=> _rows[241];
        public Sequences s225=> _rows[242];
        public Sequences s226=> _rows[243];
        public Sequences s227=> _rows[244];
        public Sequences s228=> _rows[245];
        public Sequences s229=> _rows[246];
        public Sequences s230=> _rows[247];
        public Sequences s231=> _rows[248];
        public Sequences s232=> _rows[249];
        public Sequences s233=> _rows[250];
        /// <summary>
        /// Index 251, s0018: TriggerId "ch_02_q_11". Its run covers indices 251 to 265, 15 rows,
        /// and ends with SpecialAction sa_010, as the s0006 run does.
        /// </summary>
        public Sequences s0018=> _rows[251];
        public Sequences s234=> _rows[252];
        public Sequences s235=> _rows[253];
        public Sequences s236=> _rows[254];
        public Sequences s237=> _rows[255];
        public Sequences s238=> _rows[256];
        public Sequences s239=> _rows[257];
        public Sequences s240=> _rows[258];
        public Sequences s241=> _rows[259];
        public Sequences s242=> _rows[260];
        public Sequences s243=> _rows[261];
        public Sequences s244=> _rows[262];
        public Sequences s245=> _rows[263];
        public Sequences s246=> _rows[264];
        /// <summary>
        /// Index 265, SpecialAction sa_010 with wait false, is the second run-closing sa_010 row
        /// after index 104.
        /// </summary>
        public Sequences s247=> _rows[265];
        /// <summary>
        /// Index 266, s0019: TriggerId "ch_02_q_12". Its run covers indices 266 to 277, 12 rows.
        /// </summary>
        public Sequences s0019=> _rows[266];
        public Sequences s248=> _rows[267];
        public Sequences s249=> _rows[268];
        public Sequences s250=> _rows[269];
        public Sequences s251=> _rows[270];
        public Sequences s252=> _rows[271];
        public Sequences s253=> _rows[272];
        public Sequences s254=> _rows[273];
        public Sequences s255=> _rows[274];
        public Sequences s256=> _rows[275];
        public Sequences s257=> _rows[276];
        public Sequences s258=> _rows[277];
        /// <summary>
        /// Index 278, s0020: TriggerId "ch_03_q_01", the first starting with ch_03. Its run covers
        /// indices 278 to 287, 10 rows.
        /// </summary>
        public Sequences s0020=> _rows[278];
        public Sequences s259=> _rows[279];
        public Sequences s260=> _rows[280];
        public Sequences s261=> _rows[281];
        public Sequences s262=> _rows[282];
        public Sequences s263=> _rows[283];
        public Sequences s264=> _rows[284];
        public Sequences s265=> _rows[285];
        public Sequences s266=> _rows[286];
        public Sequences s267=> _rows[287];
        /// <summary>
        /// Index 288, s0021: TriggerId "ch_03_q_02". Its run covers indices 288 to 297, 10 rows.
        /// </summary>
        public Sequences s0021=> _rows[288];
        public Sequences s268=> _rows[289];
        public Sequences s269=> _rows[290];
        public Sequences s270=> _rows[291];
        public Sequences s271=> _rows[292];
        public Sequences s272=> _rows[293];
        public Sequences s273=> _rows[294];
        public Sequences s274=> _rows[295];
        public Sequences s275=> _rows[296];
        public Sequences s276=> _rows[297];
        /// <summary>
        /// Index 298, s0022: TriggerId "ch_03_q_03". Its run covers indices 298 to 320, 23 rows,
        /// and includes the second ZoneUnlock row.
        /// </summary>
        public Sequences s0022=> _rows[298];
        public Sequences s277=> _rows[299];
        public Sequences s278=> _rows[300];
        public Sequences s279=> _rows[301];
        public Sequences s280=> _rows[302];
        public Sequences s281=> _rows[303];
        public Sequences s282=> _rows[304];
        public Sequences s283=> _rows[305];
        public Sequences s284=> _rows[306];
        public Sequences s285=> _rows[307];
        public Sequences s286=> _rows[308];
        public Sequences s287=> _rows[309];
        public Sequences s288=> _rows[310];
        /// <summary>
        /// Index 308 is ZoneUnlock zu002 with wait false, the second ZoneUnlock row after zu001 at
        /// index 11. Its suffix is 308 minus the 22 own-id rows, s0001 to s0022, that come before
        /// it.
        /// </summary>
        public Sequences s289=> _rows[311];
        public Sequences s290=> _rows[312];
        public Sequences s291=> _rows[313];
        public Sequences s292=> _rows[314];
        public Sequences s293=> _rows[315];
        public Sequences s294=> _rows[316];
        public Sequences s295=> _rows[317];
        public Sequences s296=> _rows[318];
        public Sequences s297=> _rows[319];
        public Sequences s298=> _rows[320];
        /// <summary>
        /// Index 321, s0023: TriggerId "ch_03_q_04". Its run covers indices 321 to 346, 26 rows.
        /// </summary>
        public Sequences s0023=> _rows[321];
        public Sequences s299=> _rows[322];
        public Sequences s300=> _rows[323];
        public Sequences s301=> _rows[324];
        public Sequences s302=> _rows[325];
        public Sequences s303=> _rows[326];
        public Sequences s304=> _rows[327];
        public Sequences s305=> _rows[328];
        public Sequences s306=> _rows[329];
        public Sequences s307=> _rows[330];
        public Sequences s308=> _rows[331];
        public Sequences s309=> _rows[332];
        public Sequences s310=> _rows[333];
        public Sequences s311=> _rows[334];
        public Sequences s312=> _rows[335];
        public Sequences s313=> _rows[336];
        public Sequences s314=> _rows[337];
        public Sequences s315=> _rows[338];
        public Sequences s316=> _rows[339];
        public Sequences s317=> _rows[340];
        public Sequences s318=> _rows[341];
        public Sequences s319=> _rows[342];
        public Sequences s320=> _rows[343];
        public Sequences s321=> _rows[344];
        public Sequences s322=> _rows[345];
        public Sequences s323=> _rows[346];
        /// <summary>
        /// Index 347, s0024: TriggerId "ch_03_q_05". Its run covers indices 347 to 373, 27 rows,
        /// the longest run before s0030.
        /// </summary>
        public Sequences s0024=> _rows[347];
        public Sequences s324=> _rows[348];
        public Sequences s325=> _rows[349];
        public Sequences s326=> _rows[350];
        public Sequences s327=> _rows[351];
        public Sequences s328=> _rows[352];
        public Sequences s329=> _rows[353];
        public Sequences s330=> _rows[354];
        public Sequences s331=> _rows[355];
        public Sequences s332=> _rows[356];
        public Sequences s333=> _rows[357];
        public Sequences s334=> _rows[358];
        public Sequences s335=> _rows[359];
        public Sequences s336=> _rows[360];
        public Sequences s337=> _rows[361];
        public Sequences s338=> _rows[362];
        public Sequences s339=> _rows[363];
        public Sequences s340=> _rows[364];
        public Sequences s341=> _rows[365];
        public Sequences s342=> _rows[366];
        public Sequences s343=> _rows[367];
        public Sequences s344=> _rows[368];
        public Sequences s345=> _rows[369];
        public Sequences s346=> _rows[370];
        public Sequences s347=> _rows[371];
        public Sequences s348=> _rows[372];
        public Sequences s349=> _rows[373];
        /// <summary>
        /// Index 374, s0025: TriggerId "ch_03_q_06". Its run covers indices 374 to 392, 19 rows.
        /// </summary>
        public Sequences s0025=> _rows[374];
        public Sequences s350=> _rows[375];
        public Sequences s351=> _rows[376];
        public Sequences s352=> _rows[377];
        public Sequences s353=> _rows[378];
        public Sequences s354=> _rows[379];
        public Sequences s355=> _rows[380];
        public Sequences s356=> _rows[381];
        public Sequences s357=> _rows[382];
        public Sequences s358=> _rows[383];
        public Sequences s359=> _rows[384];
        public Sequences s360=> _rows[385];
        public Sequences s361=> _rows[386];
        public Sequences s362=> _rows[387];
        public Sequences s363=> _rows[388];
        public Sequences s364=> _rows[389];
        public Sequences s365=> _rows[390];
        public Sequences s366=> _rows[391];
        public Sequences s367=> _rows[392];
        /// <summary>
        /// Index 393, s0026: TriggerId "ch_03_q_07". Its run covers indices 393 to 416, 24 rows.
        /// </summary>
        public Sequences s0026=> _rows[393];
        public Sequences s368=> _rows[394];
        public Sequences s369=> _rows[395];
        public Sequences s370=> _rows[396];
        public Sequences s371=> _rows[397];
        public Sequences s372=> _rows[398];
        public Sequences s373=> _rows[399];
        public Sequences s374=> _rows[400];
        public Sequences s375=> _rows[401];
        public Sequences s376=> _rows[402];
        public Sequences s377=> _rows[403];
        public Sequences s378=> _rows[404];
        public Sequences s379=> _rows[405];
        public Sequences s380=> _rows[406];
        public Sequences s381=> _rows[407];
        public Sequences s382=> _rows[408];
        public Sequences s383=> _rows[409];
        public Sequences s384=> _rows[410];
        public Sequences s385=> _rows[411];
        public Sequences s386=> _rows[412];
        public Sequences s387=> _rows[413];
        public Sequences s388=> _rows[414];
        public Sequences s389=> _rows[415];
        public Sequences s390=> _rows[416];
        /// <summary>
        /// Index 417, s0027: TriggerId "ch_03_q_08". Its run covers indices 417 to 441, 25 rows.
        /// </summary>
        public Sequences s0027=> _rows[417];
        public Sequences s391=> _rows[418];
        public Sequences s392=> _rows[419];
        public Sequences s393=> _rows[420];
        public Sequences s394=> _rows[421];
        public Sequences s395=> _rows[422];
        public Sequences s396=> _rows[423];
        public Sequences s397=> _rows[424];
        public Sequences s398=> _rows[425];
        public Sequences s399=> _rows[426];
        public Sequences s400=> _rows[427];
        public Sequences s401=> _rows[428];
        public Sequences s402=> _rows[429];
        public Sequences s403=> _rows[430];
        public Sequences s404=> _rows[431];
        public Sequences s405=> _rows[432];
        public Sequences s406=> _rows[433];
        public Sequences s407=> _rows[434];
        public Sequences s408=> _rows[435];
        public Sequences s409=> _rows[436];
        public Sequences s410=> _rows[437];
        public Sequences s411=> _rows[438];
        public Sequences s412=> _rows[439];
        public Sequences s413=> _rows[440];
        public Sequences s414=> _rows[441];
        /// <summary>
        /// Index 442, s0028: TriggerId "ch_03_q_09". Its run covers indices 442 to 457, 16 rows.
        /// </summary>
        public Sequences s0028=> _rows[442];
        public Sequences s415=> _rows[443];
        public Sequences s416=> _rows[444];
        public Sequences s417=> _rows[445];
        public Sequences s418=> _rows[446];
        public Sequences s419=> _rows[447];
        public Sequences s420=> _rows[448];
        public Sequences s421=> _rows[449];
        public Sequences s422=> _rows[450];
        public Sequences s423=> _rows[451];
        public Sequences s424=> _rows[452];
        public Sequences s425=> _rows[453];
        public Sequences s426=> _rows[454];
        public Sequences s427=> _rows[455];
        public Sequences s428=> _rows[456];
        public Sequences s429=> _rows[457];
        /// <summary>
        /// Index 458, s0029: TriggerId "ch_03_q_10". Its run covers indices 458 to 481, 24 rows.
        /// </summary>
        public Sequences s0029=> _rows[458];
        public Sequences s430=> _rows[459];
        public Sequences s431=> _rows[460];
        public Sequences s432=> _rows[461];
        public Sequences s433=> _rows[462];
        public Sequences s434=> _rows[463];
        public Sequences s435=> _rows[464];
        public Sequences s436=> _rows[465];
        public Sequences s437=> _rows[466];
        public Sequences s438=> _rows[467];
        public Sequences s439=> _rows[468];
        public Sequences s440=> _rows[469];
        public Sequences s441=> _rows[470];
        public Sequences s442=> _rows[471];
        public Sequences s443=> _rows[472];
        public Sequences s444=> _rows[473];
        public Sequences s445=> _rows[474];
        public Sequences s446=> _rows[475];
        public Sequences s447=> _rows[476];
        public Sequences s448=> _rows[477];
        public Sequences s449=> _rows[478];
        public Sequences s450=> _rows[479];
        public Sequences s451=> _rows[480];
        /// <summary>
        /// Index 481, CameraAction ca_001 with wait true, is the last row before s0030, so this run
        /// closes on a camera row rather than on CharacterAction ca_019.
        /// </summary>
        public Sequences s452=> _rows[481];
        /// <summary>
        /// Index 482 holds s0030, the one row among s0001 to s0030 that does not open with
        /// CharacterAction ca_002 and wait false. It uses CharacterDefaultBehaviour
        /// cdb_protagonist_none with wait true, still with Trigger "OnCompleteQuest" and TriggerId
        /// "ch_03_q_11". Its run spans indices 482 to 516, 35 rows, the longest in the table.
        /// </summary>
        public Sequences s0030=> _rows[482];
        public Sequences s453=> _rows[483];
        public Sequences s454=> _rows[484];
        public Sequences s455=> _rows[485];
        public Sequences s456=> _rows[486];
        public Sequences s457=> _rows[487];
        public Sequences s458=> _rows[488];
        public Sequences s459=> _rows[489];
        public Sequences s460=> _rows[490];
        public Sequences s461=> _rows[491];
        public Sequences s462=> _rows[492];
        public Sequences s463=> _rows[493];
        public Sequences s464=> _rows[494];
        public Sequences s465=> _rows[495];
        public Sequences s466=> _rows[496];
        public Sequences s467=> _rows[497];
        public Sequences s468=> _rows[498];
        public Sequences s469=> _rows[499];
        public Sequences s470=> _rows[500];
        public Sequences s471=> _rows[501];
        public Sequences s472=> _rows[502];
        public Sequences s473=> _rows[503];
        public Sequences s474=> _rows[504];
        public Sequences s475=> _rows[505];
        public Sequences s476=> _rows[506];
        public Sequences s477=> _rows[507];
        public Sequences s478=> _rows[508];
        public Sequences s479=> _rows[509];
        public Sequences s480=> _rows[510];
        public Sequences s481=> _rows[511];
        public Sequences s482=> _rows[512];
        public Sequences s483=> _rows[513];
        public Sequences s484=> _rows[514];
        public Sequences s485=> _rows[515];
        /// <summary>
        /// Index 516, CharacterAction ca_019 with wait false, is the last "s" row of the s0030 run;
        /// index 517 starts the tutorial-named rows.
        /// </summary>
        public Sequences s486=> _rows[516];
        /// <summary>
        /// Index 517, Dialog d_007 with wait true. It has its own id, so this["s_ingm_tut_1"]
        /// returns the same row. The other tutorial-named rows sit at index 518 and at indices 520
        /// to 523.
        /// </summary>
        public Sequences s_ingm_tut_1=> _rows[517];
        /// <summary>
        /// Index 518, SpecialAction sa_002 with wait true. The row after it, at index 519, is an
        /// "s" row and gets a numbered name instead.
        /// </summary>
        public Sequences s_ingm_tut_2=> _rows[518];
        /// <summary>
        /// Index 519, Dialog d_008 with wait true. Its index, 519, minus the 32 own-id rows before
        /// it (s0001 to s0030 plus the first two tutorial rows) gives the suffix 487.
        /// </summary>
        public Sequences s487=> _rows[519];
        /// <summary>
        /// Index 520, Dialog d_014 with wait true, reachable as well through this["s_ingm_tut_3"].
        /// </summary>
        public Sequences s_ingm_tut_3=> _rows[520];
        public Sequences s_ingm_tut_4=> _rows[521];
        /// <summary>
        /// Index 522, Dialog d_019 with wait true.
        /// </summary>
        public Sequences s_ingm_tut_5=> _rows[522];
        /// <summary>
        /// Index 523, Dialog d_020 with wait true, the last tutorial-named row.
        /// </summary>
        public Sequences s_ingm_tut_6=> _rows[523];
        /// <summary>
        /// Index 524, Dialog d_02112 with wait true, an "s" row between the tutorial rows and
        /// OnWin.
        /// </summary>
        public Sequences s488=> _rows[524];
        /// <summary>
        /// Index 525 has sequenceId "OnWin" (SpecialAction sa_003, wait true), but this property
        /// name starts with a lower-case o. String lookups must use "OnWin", since this["onWin"]
        /// returns null under the case-sensitive comparison.
        /// </summary>
        public Sequences onWin=> _rows[525];
        /// <summary>
        /// Index 526 is the last row, SpecialAction sa_004 with wait true. It is the highest valid
        /// index, Length - 1, and the last item foreach yields.
        /// </summary>
        public Sequences s489=> _rows[526];
        /// <summary>
        /// Walks the sheet's rows in index order for foreach. It keeps a reference to the sheet,
        /// not to the array, so each MoveNext and Current reads whatever _rows holds at that
        /// moment; as a nested class it can read that private field directly. It does not implement
        /// IDisposable, so foreach has nothing to dispose of when the loop ends.
        /// </summary>
        private class SheetEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// The sheet being walked, set once by the constructor.
            /// </summary>
            private SheetSequences t;
            /// <summary>
            /// Position of the current row. A value of -1 means before the first row, so the first
            /// MoveNext lands on index 0, as the IEnumerator contract expects.
            /// </summary>
            private int idx = -1;
            /// <summary>
            /// Stores only the sheet; idx keeps its initial -1, so every new enumerator starts
            /// before the first row.
            /// </summary>
            public SheetEnumerator(SheetSequences t) { this.t = t; }
            /// <summary>
            /// Advances while a next index exists. With 527 rows it returns true 527 times, leaving
            /// idx at 0, 1, … 526, and then returns false. The bound Length - 1 is read afresh on
            /// each call.
            /// </summary>
            public bool MoveNext()
            {
                // Near the end: at idx 525, 525 < 526 holds, so idx moves to 526 and the call
                // reports true. At idx 526, 526 < 526 fails, so idx stays at 526 instead of moving
                // past it, and Current after the final false still returns the last row. With an
                // empty array the bound would be -1, and -1 < -1 is false, so the first call would
                // report false.
                if (idx < t._rows.Length - 1) { idx++; return true; }
                // No more rows; repeated calls keep returning false because idx no longer changes.
                return false;
            }
            /// <summary>
            /// Moves back to before the first row, so the next MoveNext starts again at index 0;
            /// foreach itself does not call this.
            /// </summary>
            public void Reset() { idx = -1; }
            /// <summary>
            /// Reads the row at idx on each access, with no caching. Before the first MoveNext or
            /// after Reset, idx is -1, and the array access throws IndexOutOfRangeException. The
            /// row comes back typed as object, so a typed foreach casts it to Sequences.
            /// </summary>
            public object Current { get { return t._rows[idx]; } }
        }
    }
}
