/*
 * Defines a position row (a string id, a map-area name and an integer key) and a sheet class
 * holding 36 of them in a fixed array that Init fills. Rows come in three area blocks, Entrance,
 * Kitchen and DiningHall, with keys restarting at 0 in each block. Rows are read by index, by
 * linear id search, through one named property per slot, at random, or through foreach via a
 * private enumerator. Init must run before the id search, which reads every slot it passes.
 */
using System;
using Random = UnityEngine.Random;

namespace MetaSheetDataTypes
{
    /// <summary>
    /// Row record. key is unique only within its mapAreas value, so the pair of the two, or the id,
    /// identifies a row.
    /// </summary>
    public class CharacterPositions
    {
        public String id;
        public String mapAreas;
        public Int32 key;

        public CharacterPositions() {}

        public CharacterPositions( String id,  String mapAreas,  Int32 key ) {
            this.id = id;
            this.mapAreas = mapAreas;
            this.key = key;
        }

    }

    public class SheetCharacterPositions : System.Collections.IEnumerable
    {
         public DateTime updated =  new DateTime(2018, 11, 30, 0, 12, 6);
         /// <summary>
         /// One label per field in constructor order; only key is labelled as an int, the other two
         /// as strings.
         /// </summary>
         public readonly string[] labels = new string[] {
             "string id",    "string MapAreas",    "int Key"
         };

         /// <summary>
         /// Sized for the 36 rows Init writes. A row's slot follows from its block: Entrance starts
         /// at 0, Kitchen at 11 and DiningHall at 26. For example, kitchen_10 sits at 11 + 10 =
         /// slot 21.
         /// </summary>
         private CharacterPositions[] _rows = new CharacterPositions[  36 ];

         private class SheetEnumerator : System.Collections.IEnumerator {
             SheetCharacterPositions t;
             int idx = -1;
             public SheetEnumerator( SheetCharacterPositions t ) {
                 this.t = t;
             }

             public bool MoveNext () {
                 // Returns true 36 times as idx goes from 0 to 35, then false without moving
                 // further until Reset.
                 if (idx < t._rows.Length - 1) {
                     idx++;
                     return true;
                 }

                 return false;
             }

             public void Reset () {
                 idx = -1;
             }

             /// <summary>
             /// Reads the live array at the current idx. Before the first MoveNext, idx is -1 and
             /// the access throws IndexOutOfRangeException.
             /// </summary>
             public object Current { get { return t._rows[  idx ]; } }

         }


         /// <summary>
         /// Each id is the area name with a lowercase first letter, an underscore and the key, so
         /// id, mapAreas and key agree in every row written here. The blocks are entrance_0 to
         /// entrance_10 (11 rows), kitchen_0 to kitchen_14 (15) and diningHall_0 to diningHall_9
         /// (10).
         /// </summary>
         public void Init() {
            _rows[ 0 ] = new CharacterPositions(  "entrance_0", "Entrance", 0 );
            _rows[ 1 ] = new CharacterPositions(  "entrance_1", "Entrance", 1 );
            _rows[ 2 ] = new CharacterPositions(  "entrance_2", "Entrance", 2 );
            _rows[ 3 ] = new CharacterPositions(  "entrance_3", "Entrance", 3 );
            _rows[ 4 ] = new CharacterPositions(  "entrance_4", "Entrance", 4 );
            _rows[ 5 ] = new CharacterPositions(  "entrance_5", "Entrance", 5 );
            _rows[ 6 ] = new CharacterPositions(  "entrance_6", "Entrance", 6 );
            _rows[ 7 ] = new CharacterPositions(  "entrance_7", "Entrance", 7 );
            _rows[ 8 ] = new CharacterPositions(  "entrance_8", "Entrance", 8 );
            _rows[ 9 ] = new CharacterPositions(  "entrance_9", "Entrance", 9 );
            _rows[ 10 ] = new CharacterPositions(  "entrance_10", "Entrance", 10 );
            _rows[ 11 ] = new CharacterPositions(  "kitchen_0", "Kitchen", 0 );
            _rows[ 12 ] = new CharacterPositions(  "kitchen_1", "Kitchen", 1 );
            _rows[ 13 ] = new CharacterPositions(  "kitchen_2", "Kitchen", 2 );
            _rows[ 14 ] = new CharacterPositions(  "kitchen_3", "Kitchen", 3 );
            _rows[ 15 ] = new CharacterPositions(  "kitchen_4", "Kitchen", 4 );
            _rows[ 16 ] = new CharacterPositions(  "kitchen_5", "Kitchen", 5 );
            _rows[ 17 ] = new CharacterPositions(  "kitchen_6", "Kitchen", 6 );
            _rows[ 18 ] = new CharacterPositions(  "kitchen_7", "Kitchen", 7 );
            _rows[ 19 ] = new CharacterPositions(  "kitchen_8", "Kitchen", 8 );
            _rows[ 20 ] = new CharacterPositions(  "kitchen_9", "Kitchen", 9 );
            _rows[ 21 ] = new CharacterPositions(  "kitchen_10", "Kitchen", 10 );
            _rows[ 22 ] = new CharacterPositions(  "kitchen_11", "Kitchen", 11 );
            _rows[ 23 ] = new CharacterPositions(  "kitchen_12", "Kitchen", 12 );
            _rows[ 24 ] = new CharacterPositions(  "kitchen_13", "Kitchen", 13 );
            _rows[ 25 ] = new CharacterPositions(  "kitchen_14", "Kitchen", 14 );
            // The area text here is DiningHall while the id prefix is diningHall. String
            // comparison in this class is case-sensitive, so the two spellings are not
            // interchangeable.
            _rows[ 26 ] = new CharacterPositions(  "diningHall_0", "DiningHall", 0 );
            _rows[ 27 ] = new CharacterPositions(  "diningHall_1", "DiningHall", 1 );
            _rows[ 28 ] = new CharacterPositions(  "diningHall_2", "DiningHall", 2 );
            _rows[ 29 ] = new CharacterPositions(  "diningHall_3", "DiningHall", 3 );
            _rows[ 30 ] = new CharacterPositions(  "diningHall_4", "DiningHall", 4 );
            _rows[ 31 ] = new CharacterPositions(  "diningHall_5", "DiningHall", 5 );
            _rows[ 32 ] = new CharacterPositions(  "diningHall_6", "DiningHall", 6 );
            _rows[ 33 ] = new CharacterPositions(  "diningHall_7", "DiningHall", 7 );
            _rows[ 34 ] = new CharacterPositions(  "diningHall_8", "DiningHall", 8 );
            _rows[ 35 ] = new CharacterPositions(  "diningHall_9", "DiningHall", 9 );
         }

         public System.Collections.IEnumerator GetEnumerator() {
             return new SheetEnumerator( this );
         }

         public int Length {
             get {
                return _rows.Length;
             }
         }

         /// <summary>
         /// No range check of its own: an index outside 0 to 35 throws IndexOutOfRangeException.
         /// </summary>
         public CharacterPositions this[ int index ] {
             get {
                return _rows[ index ];
             }
         }

         /// <summary>
         /// Linear search with ordinal, case-sensitive equality on the whole id, so kitchen_1
         /// matches only slot 12, never kitchen_10 or kitchen_11. An unknown or null id returns
         /// null after scanning all 36 slots.
         /// </summary>
         public CharacterPositions this[string id] {
             get {
                 for (int i = 0, len = _rows.Length; i < len; i++) {
                     if (_rows[i].id == id) {
                        return _rows[i];
                     }
                 }

                 return null;
             }
         }

         public Boolean ContainsKey(string key) {
             for (int i = 0, len = _rows.Length; i < len; i++) {
                 if (_rows[i].id == key) {
                    return true;
                 }
             }

             return false;
         }

         /// <summary>
         /// Returns the internal array itself, so changing an element in the result changes it for
         /// every accessor of this sheet.
         /// </summary>
         public CharacterPositions[] ToArray() {
             return _rows;
         }

         /// <summary>
         /// With int bounds, UnityEngine.Random.Range excludes the upper bound, giving a uniform
         /// slot from 0 to 35 across all three areas. The class name is written in full because the
         /// bare name Random here means this method.
         /// </summary>
         public CharacterPositions Random() {
             return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ];
         }

         /// <summary>
         /// Named properties hard-code slots in Init's order; for example, diningHall_0 is slot 26.
         /// Moving a row in Init without updating these leaves a name pointing at another row.
         /// </summary>
         public CharacterPositions entrance_0{ get { return _rows[ 0 ]; } }
        public CharacterPositions entrance_1{ get { return _rows[ 1 ]; } }
        public CharacterPositions entrance_2{ get { return _rows[ 2 ]; } }
        public CharacterPositions entrance_3{ get { return _rows[ 3 ]; } }
        public CharacterPositions entrance_4{ get { return _rows[ 4 ]; } }
        public CharacterPositions entrance_5{ get { return _rows[ 5 ]; } }
        public CharacterPositions entrance_6{ get { return _rows[ 6 ]; } }
        public CharacterPositions entrance_7{ get { return _rows[ 7 ]; } }
        public CharacterPositions entrance_8{ get { return _rows[ 8 ]; } }
        public CharacterPositions entrance_9{ get { return _rows[ 9 ]; } }
        public CharacterPositions entrance_10{ get { return _rows[ 10 ]; } }
        public CharacterPositions kitchen_0{ get { return _rows[ 11 ]; } }
        public CharacterPositions kitchen_1{ get { return _rows[ 12 ]; } }
        public CharacterPositions kitchen_2{ get { return _rows[ 13 ]; } }
        public CharacterPositions kitchen_3{ get { return _rows[ 14 ]; } }
        public CharacterPositions kitchen_4{ get { return _rows[ 15 ]; } }
        public CharacterPositions kitchen_5{ get { return _rows[ 16 ]; } }
        public CharacterPositions kitchen_6{ get { return _rows[ 17 ]; } }
        public CharacterPositions kitchen_7{ get { return _rows[ 18 ]; } }
        public CharacterPositions kitchen_8{ get { return _rows[ 19 ]; } }
        public CharacterPositions kitchen_9{ get { return _rows[ 20 ]; } }
        public CharacterPositions kitchen_10{ get { return _rows[ 21 ]; } }
        public CharacterPositions kitchen_11{ get { return _rows[ 22 ]; } }
        public CharacterPositions kitchen_12{ get { return _rows[ 23 ]; } }
        public CharacterPositions kitchen_13{ get { return _rows[ 24 ]; } }
        public CharacterPositions kitchen_14{ get { return _rows[ 25 ]; } }
        public CharacterPositions diningHall_0{ get { return _rows[ 26 ]; } }
        public CharacterPositions diningHall_1{ get { return _rows[ 27 ]; } }
        public CharacterPositions diningHall_2{ get { return _rows[ 28 ]; } }
        public CharacterPositions diningHall_3{ get { return _rows[ 29 ]; } }
        public CharacterPositions diningHall_4{ get { return _rows[ 30 ]; } }
        public CharacterPositions diningHall_5{ get { return _rows[ 31 ]; } }
        public CharacterPositions diningHall_6{ get { return _rows[ 32 ]; } }
        public CharacterPositions diningHall_7{ get { return _rows[ 33 ]; } }
        public CharacterPositions diningHall_8{ get { return _rows[ 34 ]; } }
        public CharacterPositions diningHall_9{ get { return _rows[ 35 ]; } }

    }
}
