/*
 * Defines a character-action row (id, character name, action name, parameter text) and a sheet
 * class that keeps 71 such rows in a fixed array filled by Init. Rows are read by index, by linear
 * search on iD, through one named property per slot, at random, or with foreach via a private
 * enumerator walking the array front to back. Init must run first, because the array starts as 71
 * null slots and the id search reads each slot's iD. Parameters are always text, so numbers and
 * flags in them are strings the caller has to parse.
 */
using System;
using Random = UnityEngine.Random;

namespace MetaSheetDataTypes
{
    /// <summary>
    /// Plain row record. The parameterless constructor leaves all four fields null, while Init
    /// always uses the four-argument constructor.
    /// </summary>
    public class CharacterActions
    {
        /// <summary>
        /// Lookups in SheetCharacterActions compare against this field, spelled iD, not the id
        /// field used by the rows of the other sheets here.
        /// </summary>
        public String iD;
        public String character;
        public String action;
        /// <summary>
        /// Free text whose meaning depends on the action: in Init it is TRUE or FALSE, a position
        /// id, a number, or string.Empty.
        /// </summary>
        public String parameters;

        public CharacterActions() {}

        public CharacterActions( String iD,  String character,  String action,  String parameters ) {
            this.iD = iD;
            this.character = character;
            this.action = action;
            this.parameters = parameters;
        }

    }

    /// <summary>
    /// Holds one array and no other row state. Every accessor, the enumerator included, reads that
    /// same array, so replacing a slot through ToArray shows up everywhere.
    /// </summary>
    public class SheetCharacterActions : System.Collections.IEnumerable
    {
         public DateTime updated =  new DateTime(2018, 11, 30, 0, 12, 6);
         /// <summary>
         /// One label per CharacterActions field, in constructor-parameter order, written as type
         /// then column name.
         /// </summary>
         public readonly string[] labels = new string[] {
             "string ID",    "string Character",    "string Action",    "string Parameters"
         };

         /// <summary>
         /// Sized for exactly the 71 rows Init writes (indices 0 to 70). The named properties at
         /// the end hard-code the same indices, so adding or moving a row means changing the size,
         /// Init and those properties together.
         /// </summary>
         private CharacterActions[] _rows = new CharacterActions[  71 ];

         private class SheetEnumerator : System.Collections.IEnumerator {
             SheetCharacterActions t;
             /// <summary>
             /// Begins one before the first row, so the first MoveNext moves to index 0, as the
             /// IEnumerator contract expects.
             /// </summary>
             int idx = -1;
             public SheetEnumerator( SheetCharacterActions t ) {
                 this.t = t;
             }

             /// <summary>
             /// Steps forward only while idx is below Length - 1. For 71 rows it returns true 71
             /// times, leaving idx at 70, and returns false from then on without moving.
             /// </summary>
             public bool MoveNext () {
                 if (idx < t._rows.Length - 1) {
                     idx++;
                     return true;
                 }

                 return false;
             }

             /// <summary>
             /// Puts idx back before the first row, so the next MoveNext starts the pass again at
             /// index 0.
             /// </summary>
             public void Reset () {
                 idx = -1;
             }

             /// <summary>
             /// Indexes the live array on each read. Before the first MoveNext, idx is -1 and the
             /// access throws IndexOutOfRangeException. After MoveNext has returned false, idx
             /// stays at 70, so Current keeps returning the last row.
             /// </summary>
             public object Current { get { return t._rows[  idx ]; } }

         }


         /// <summary>
         /// Creates fresh row objects on every call, overwriting all 71 slots. It never reads
         /// existing rows, so calling it twice just replaces them.
         /// </summary>
         public void Init() {
            // The first three rows belong to Protagonist and carry TRUE or FALSE as text, not as
            // bool.
            _rows[ 0 ] = new CharacterActions(  "ca_002", "Protagonist", "Idle", "TRUE" );
            _rows[ 1 ] = new CharacterActions(  "ca_007", "Protagonist", "StareAtCamera", "FALSE" );
            _rows[ 2 ] = new CharacterActions(  "ca_019", "Protagonist", "SetRandomWalking", "TRUE" );
            // From here to slot 26, each row pairs SetPosition or Move with a position id. Every
            // such id appears as an id in SheetCharacterPositions; for example, kitchen_0 is that
            // sheet's slot 11.
            _rows[ 3 ] = new CharacterActions(  "ca_kitchen_001", "Protagonist", "SetPosition", "kitchen_0" );
            _rows[ 4 ] = new CharacterActions(  "ca_kitchen_002", "Protagonist", "Move", "kitchen_1" );
            _rows[ 5 ] = new CharacterActions(  "ca_kitchen_003", "Protagonist", "SetPosition", "kitchen_1" );
            _rows[ 6 ] = new CharacterActions(  "ca_kitchen_004", "Protagonist", "SetPosition", "kitchen_4" );
            _rows[ 7 ] = new CharacterActions(  "ca_kitchen_005", "Protagonist", "SetPosition", "kitchen_5" );
            _rows[ 8 ] = new CharacterActions(  "ca_kitchen_006", "Protagonist", "SetPosition", "kitchen_6" );
            // Where one target has both a _set and a _move row, the two are adjacent but not in a
            // fixed order: set then move here, move then set at slots 13 to 16. Rely on the id or
            // the named property rather than on position.
            _rows[ 9 ] = new CharacterActions(  "ca_kitchen_007_set", "Protagonist", "SetPosition", "kitchen_7" );
            _rows[ 10 ] = new CharacterActions(  "ca_kitchen_007_move", "Protagonist", "Move", "kitchen_7" );
            _rows[ 11 ] = new CharacterActions(  "ca_kitchen_008", "Protagonist", "SetPosition", "kitchen_8" );
            _rows[ 12 ] = new CharacterActions(  "ca_kitchen_009", "Protagonist", "SetPosition", "kitchen_9" );
            _rows[ 13 ] = new CharacterActions(  "ca_kitchen_010_move", "Protagonist", "Move", "kitchen_10" );
            _rows[ 14 ] = new CharacterActions(  "ca_kitchen_010_set", "Protagonist", "SetPosition", "kitchen_10" );
            _rows[ 15 ] = new CharacterActions(  "ca_kitchen_011_move", "Protagonist", "Move", "kitchen_11" );
            _rows[ 16 ] = new CharacterActions(  "ca_kitchen_011_set", "Protagonist", "SetPosition", "kitchen_11" );
            _rows[ 17 ] = new CharacterActions(  "ca_kitchen_012_set", "Protagonist", "SetPosition", "kitchen_12" );
            _rows[ 18 ] = new CharacterActions(  "ca_kitchen_013_set", "Protagonist", "SetPosition", "kitchen_13" );
            _rows[ 19 ] = new CharacterActions(  "ca_kitchen_014_set", "Protagonist", "SetPosition", "kitchen_14" );
            _rows[ 20 ] = new CharacterActions(  "ca_diningHall_002_move", "Protagonist", "Move", "diningHall_2" );
            _rows[ 21 ] = new CharacterActions(  "ca_diningHall_03_set", "Protagonist", "SetPosition", "diningHall_3" );
            _rows[ 22 ] = new CharacterActions(  "ca_diningHall_03_move", "Protagonist", "Move", "diningHall_3" );
            _rows[ 23 ] = new CharacterActions(  "ca_diningHall_05_move", "Protagonist", "Move", "diningHall_5" );
            _rows[ 24 ] = new CharacterActions(  "ca_diningHall_05_set", "Protagonist", "SetPosition", "diningHall_5" );
            _rows[ 25 ] = new CharacterActions(  "ca_diningHall_07_move", "Protagonist", "Move", "diningHall_7" );
            _rows[ 26 ] = new CharacterActions(  "ca_diningHall_07_set", "Protagonist", "SetPosition", "diningHall_7" );
            // Slots 27 to 41 are Protagonist SetRotation rows. The number in each id, zero-padded
            // to three digits, equals the parameter text; for example, ca_rotation_045 carries
            // "45".
            _rows[ 27 ] = new CharacterActions(  "ca_rotation_000", "Protagonist", "SetRotation", "0" );
            _rows[ 28 ] = new CharacterActions(  "ca_rotation_020", "Protagonist", "SetRotation", "20" );
            _rows[ 29 ] = new CharacterActions(  "ca_rotation_035", "Protagonist", "SetRotation", "35" );
            _rows[ 30 ] = new CharacterActions(  "ca_rotation_045", "Protagonist", "SetRotation", "45" );
            _rows[ 31 ] = new CharacterActions(  "ca_rotation_060", "Protagonist", "SetRotation", "60" );
            _rows[ 32 ] = new CharacterActions(  "ca_rotation_080", "Protagonist", "SetRotation", "80" );
            _rows[ 33 ] = new CharacterActions(  "ca_rotation_135", "Protagonist", "SetRotation", "135" );
            _rows[ 34 ] = new CharacterActions(  "ca_rotation_145", "Protagonist", "SetRotation", "145" );
            _rows[ 35 ] = new CharacterActions(  "ca_rotation_180", "Protagonist", "SetRotation", "180" );
            _rows[ 36 ] = new CharacterActions(  "ca_rotation_190", "Protagonist", "SetRotation", "190" );
            _rows[ 37 ] = new CharacterActions(  "ca_rotation_225", "Protagonist", "SetRotation", "225" );
            _rows[ 38 ] = new CharacterActions(  "ca_rotation_245", "Protagonist", "SetRotation", "245" );
            _rows[ 39 ] = new CharacterActions(  "ca_rotation_260", "Protagonist", "SetRotation", "260" );
            _rows[ 40 ] = new CharacterActions(  "ca_rotation_310", "Protagonist", "SetRotation", "310" );
            _rows[ 41 ] = new CharacterActions(  "ca_rotation_330", "Protagonist", "SetRotation", "330" );
            // Slots 42 to 47 target Chef. Its Disable row carries a number as text, as does the
            // Owner Disable row at slot 49.
            _rows[ 42 ] = new CharacterActions(  "ca_chef_01", "Chef", "Enable", "TRUE" );
            _rows[ 43 ] = new CharacterActions(  "ca_chef_disableAfterTime", "Chef", "Disable", "5" );
            _rows[ 44 ] = new CharacterActions(  "ca_chef_kitchen_02", "Chef", "SetPosition", "kitchen_2" );
            _rows[ 45 ] = new CharacterActions(  "ca_chef_kitchen_03", "Chef", "Move", "kitchen_3" );
            _rows[ 46 ] = new CharacterActions(  "ca_chef_rotation_240", "Chef", "SetRotation", "240" );
            _rows[ 47 ] = new CharacterActions(  "ca_chef_diningHall_00", "Chef", "Move", "diningHall_0" );
            // Slots 48 to 63 target Owner. As in the Protagonist block, the set and move rows for
            // one dining-hall target sit next to each other in either order.
            _rows[ 48 ] = new CharacterActions(  "ca_owner_enable", "Owner", "Enable", "TRUE" );
            _rows[ 49 ] = new CharacterActions(  "ca_owner_disableAfterTime", "Owner", "Disable", "2" );
            _rows[ 50 ] = new CharacterActions(  "ca_owner_kitchen_02_set", "Owner", "SetPosition", "kitchen_2" );
            _rows[ 51 ] = new CharacterActions(  "ca_owner_diningHall_01_set", "Owner", "SetPosition", "diningHall_1" );
            _rows[ 52 ] = new CharacterActions(  "ca_owner_diningHall_01_move", "Owner", "Move", "diningHall_1" );
            _rows[ 53 ] = new CharacterActions(  "ca_owner_rotation_65", "Owner", "SetRotation", "65" );
            // This id uses rotate rather than rotation, and the string indexer and ContainsKey
            // match it only under exactly that spelling.
            _rows[ 54 ] = new CharacterActions(  "ca_owner_rotate_125", "Owner", "SetRotation", "125" );
            _rows[ 55 ] = new CharacterActions(  "ca_owner_rotation_135", "Owner", "SetRotation", "135" );
            _rows[ 56 ] = new CharacterActions(  "ca_owner_diningHall_04_set", "Owner", "SetPosition", "diningHall_4" );
            _rows[ 57 ] = new CharacterActions(  "ca_owner_diningHall_04_move", "Owner", "Move", "diningHall_4" );
            _rows[ 58 ] = new CharacterActions(  "ca_owner_diningHall_06_move", "Owner", "Move", "diningHall_6" );
            _rows[ 59 ] = new CharacterActions(  "ca_owner_diningHall_06_set", "Owner", "SetPosition", "diningHall_6" );
            _rows[ 60 ] = new CharacterActions(  "ca_owner_diningHall_08_move", "Owner", "Move", "diningHall_8" );
            _rows[ 61 ] = new CharacterActions(  "ca_owner_diningHall_08_set", "Owner", "SetPosition", "diningHall_8" );
            _rows[ 62 ] = new CharacterActions(  "ca_owner_diningHall_09_set", "Owner", "SetPosition", "diningHall_9" );
            _rows[ 63 ] = new CharacterActions(  "ca_owner_diningHall_09_move", "Owner", "Move", "diningHall_9" );
            // The last seven rows pass string.Empty, not null, as parameter, so a null check on it
            // finds a non-null empty string.
            _rows[ 64 ] = new CharacterActions(  "ca_protagonist_start_phone_call", "Protagonist", "PhonecallStart", string.Empty );
            _rows[ 65 ] = new CharacterActions(  "ca_protagonist_end_phone_call", "Protagonist", "PhonecallFinish", string.Empty );
            _rows[ 66 ] = new CharacterActions(  "ca_explore_low", "Protagonist", "ExploreLow", string.Empty );
            _rows[ 67 ] = new CharacterActions(  "ca_explore_high", "Protagonist", "ExploreHigh", string.Empty );
            _rows[ 68 ] = new CharacterActions(  "ca_explore_clap_facing_player", "Protagonist", "ClapFacingPlayer", string.Empty );
            _rows[ 69 ] = new CharacterActions(  "ca_speaking_with_hand_gestures", "Protagonist", "SpeakWithHandGestures", string.Empty );
            _rows[ 70 ] = new CharacterActions(  "ca_finish_speaking_with_hand_gestures", "Protagonist", "FinishSpeakWithHandGestures", string.Empty );
         }

         public System.Collections.IEnumerator GetEnumerator() {
             return new SheetEnumerator( this );
         }

         /// <summary>
         /// Returns the array size, 71, even before Init has filled any slot.
         /// </summary>
         public int Length {
             get {
                return _rows.Length;
             }
         }

         /// <summary>
         /// Direct array access with no check of its own: an index outside 0 to 70 throws
         /// IndexOutOfRangeException.
         /// </summary>
         public CharacterActions this[ int index ] {
             get {
                return _rows[ index ];
             }
         }

         /// <summary>
         /// Walks the rows in order and returns the first whose iD equals id under C# string
         /// equality, which is ordinal and case-sensitive. A miss or a null id yields null. Every
         /// id written by Init is distinct, so at most one row can match; for example, "ca_chef_01"
         /// finds slot 42.
         /// </summary>
         public CharacterActions this[string id] {
             get {
                 for (int i = 0, len = _rows.Length; i < len; i++) {
                     if (_rows[i].iD == id) {
                        return _rows[i];
                     }
                 }

                 return null;
             }
         }

         /// <summary>
         /// Same scan as the string indexer, returning whether a match exists. Like the indexer, it
         /// needs Init to have filled every slot first.
         /// </summary>
         public Boolean ContainsKey(string key) {
             for (int i = 0, len = _rows.Length; i < len; i++) {
                 if (_rows[i].iD == key) {
                    return true;
                 }
             }

             return false;
         }

         /// <summary>
         /// Hands out the internal array itself, so writes into the result change what the
         /// indexers, named properties, Random and the enumerator return.
         /// </summary>
         public CharacterActions[] ToArray() {
             return _rows;
         }

         /// <summary>
         /// With int arguments, UnityEngine.Random.Range excludes its upper bound, so the slot is
         /// drawn from 0 to 70. The type is written in full because inside this class the bare name
         /// Random means this method.
         /// </summary>
         public CharacterActions Random() {
             return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ];
         }

         /// <summary>
         /// Each named property returns a fixed slot matching its row's position in Init; for
         /// example, ca_rotation_000 is slot 27. No id comparison happens, so a name and its row's
         /// iD stay in step only while Init and these indices agree.
         /// </summary>
         public CharacterActions ca_002{ get { return _rows[ 0 ]; } }
        public CharacterActions ca_007{ get { return _rows[ 1 ]; } }
        public CharacterActions ca_019{ get { return _rows[ 2 ]; } }
        public CharacterActions ca_kitchen_001{ get { return _rows[ 3 ]; } }
        public CharacterActions ca_kitchen_002{ get { return _rows[ 4 ]; } }
        public CharacterActions ca_kitchen_003{ get { return _rows[ 5 ]; } }
        public CharacterActions ca_kitchen_004{ get { return _rows[ 6 ]; } }
        public CharacterActions ca_kitchen_005{ get { return _rows[ 7 ]; } }
        public CharacterActions ca_kitchen_006{ get { return _rows[ 8 ]; } }
        public CharacterActions ca_kitchen_007_set{ get { return _rows[ 9 ]; } }
        public CharacterActions ca_kitchen_007_move{ get { return _rows[ 10 ]; } }
        public CharacterActions ca_kitchen_008{ get { return _rows[ 11 ]; } }
        public CharacterActions ca_kitchen_009{ get { return _rows[ 12 ]; } }
        public CharacterActions ca_kitchen_010_move{ get { return _rows[ 13 ]; } }
        public CharacterActions ca_kitchen_010_set{ get { return _rows[ 14 ]; } }
        public CharacterActions ca_kitchen_011_move{ get { return _rows[ 15 ]; } }
        public CharacterActions ca_kitchen_011_set{ get { return _rows[ 16 ]; } }
        public CharacterActions ca_kitchen_012_set{ get { return _rows[ 17 ]; } }
        public CharacterActions ca_kitchen_013_set{ get { return _rows[ 18 ]; } }
        public CharacterActions ca_kitchen_014_set{ get { return _rows[ 19 ]; } }
        public CharacterActions ca_diningHall_002_move{ get { return _rows[ 20 ]; } }
        public CharacterActions ca_diningHall_03_set{ get { return _rows[ 21 ]; } }
        public CharacterActions ca_diningHall_03_move{ get { return _rows[ 22 ]; } }
        public CharacterActions ca_diningHall_05_move{ get { return _rows[ 23 ]; } }
        public CharacterActions ca_diningHall_05_set{ get { return _rows[ 24 ]; } }
        public CharacterActions ca_diningHall_07_move{ get { return _rows[ 25 ]; } }
        public CharacterActions ca_diningHall_07_set{ get { return _rows[ 26 ]; } }
        public CharacterActions ca_rotation_000{ get { return _rows[ 27 ]; } }
        public CharacterActions ca_rotation_020{ get { return _rows[ 28 ]; } }
        public CharacterActions ca_rotation_035{ get { return _rows[ 29 ]; } }
        public CharacterActions ca_rotation_045{ get { return _rows[ 30 ]; } }
        public CharacterActions ca_rotation_060{ get { return _rows[ 31 ]; } }
        public CharacterActions ca_rotation_080{ get { return _rows[ 32 ]; } }
        public CharacterActions ca_rotation_135{ get { return _rows[ 33 ]; } }
        public CharacterActions ca_rotation_145{ get { return _rows[ 34 ]; } }
        public CharacterActions ca_rotation_180{ get { return _rows[ 35 ]; } }
        public CharacterActions ca_rotation_190{ get { return _rows[ 36 ]; } }
        public CharacterActions ca_rotation_225{ get { return _rows[ 37 ]; } }
        public CharacterActions ca_rotation_245{ get { return _rows[ 38 ]; } }
        public CharacterActions ca_rotation_260{ get { return _rows[ 39 ]; } }
        public CharacterActions ca_rotation_310{ get { return _rows[ 40 ]; } }
        public CharacterActions ca_rotation_330{ get { return _rows[ 41 ]; } }
        public CharacterActions ca_chef_01{ get { return _rows[ 42 ]; } }
        public CharacterActions ca_chef_disableAfterTime{ get { return _rows[ 43 ]; } }
        public CharacterActions ca_chef_kitchen_02{ get { return _rows[ 44 ]; } }
        public CharacterActions ca_chef_kitchen_03{ get { return _rows[ 45 ]; } }
        public CharacterActions ca_chef_rotation_240{ get { return _rows[ 46 ]; } }
        public CharacterActions ca_chef_diningHall_00{ get { return _rows[ 47 ]; } }
        public CharacterActions ca_owner_enable{ get { return _rows[ 48 ]; } }
        public CharacterActions ca_owner_disableAfterTime{ get { return _rows[ 49 ]; } }
        public CharacterActions ca_owner_kitchen_02_set{ get { return _rows[ 50 ]; } }
        public CharacterActions ca_owner_diningHall_01_set{ get { return _rows[ 51 ]; } }
        public CharacterActions ca_owner_diningHall_01_move{ get { return _rows[ 52 ]; } }
        public CharacterActions ca_owner_rotation_65{ get { return _rows[ 53 ]; } }
        public CharacterActions ca_owner_rotate_125{ get { return _rows[ 54 ]; } }
        public CharacterActions ca_owner_rotation_135{ get { return _rows[ 55 ]; } }
        public CharacterActions ca_owner_diningHall_04_set{ get { return _rows[ 56 ]; } }
        public CharacterActions ca_owner_diningHall_04_move{ get { return _rows[ 57 ]; } }
        public CharacterActions ca_owner_diningHall_06_move{ get { return _rows[ 58 ]; } }
        public CharacterActions ca_owner_diningHall_06_set{ get { return _rows[ 59 ]; } }
        public CharacterActions ca_owner_diningHall_08_move{ get { return _rows[ 60 ]; } }
        public CharacterActions ca_owner_diningHall_08_set{ get { return _rows[ 61 ]; } }
        public CharacterActions ca_owner_diningHall_09_set{ get { return _rows[ 62 ]; } }
        public CharacterActions ca_owner_diningHall_09_move{ get { return _rows[ 63 ]; } }
        public CharacterActions ca_protagonist_start_phone_call{ get { return _rows[ 64 ]; } }
        public CharacterActions ca_protagonist_end_phone_call{ get { return _rows[ 65 ]; } }
        public CharacterActions ca_explore_low{ get { return _rows[ 66 ]; } }
        public CharacterActions ca_explore_high{ get { return _rows[ 67 ]; } }
        public CharacterActions ca_explore_clap_facing_player{ get { return _rows[ 68 ]; } }
        public CharacterActions ca_speaking_with_hand_gestures{ get { return _rows[ 69 ]; } }
        public CharacterActions ca_finish_speaking_with_hand_gestures{ get { return _rows[ 70 ]; } }

    }
}
