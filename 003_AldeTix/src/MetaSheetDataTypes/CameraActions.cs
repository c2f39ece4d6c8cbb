/*
 * Keeps a fixed table of 22 camera-action rows, each holding an id, an action type and parameter
 * text, in an array that Init fills. Rows are read by index, by a linear id search, through one
 * named property per slot, at random, or with foreach via a private enumerator that walks the
 * array in order. Init must run before any id lookup, because until then every slot is null.
 */
using System;
using Random = UnityEngine.Random;

namespace MetaSheetDataTypes
{
    public class CameraActions
    {
        public String id;
        public String actionType;
        public String parameter;

        public CameraActions() {}

        public CameraActions( String id,  String actionType,  String parameter ) {
            this.id = id;
            this.actionType = actionType;
            this.parameter = parameter;
        }

    }

    public class SheetCameraActions : System.Collections.IEnumerable
    {
         public DateTime updated =  new DateTime(2018, 11, 30, 0, 12, 6);
         public readonly string[] labels = new string[] {
             "string Id",    "string ActionType",    "string Parameter"
         };

         /// <summary>
         /// Sized for the 22 rows Init writes (indices 0 to 21). The named properties at the end
         /// hard-code the same indices, so adding or reordering a row means changing the size, Init
         /// and those properties together.
         /// </summary>
         private CameraActions[] _rows = new CameraActions[  22 ];

         private class SheetEnumerator : System.Collections.IEnumerator {
             SheetCameraActions t;
             int idx = -1;
             public SheetEnumerator( SheetCameraActions t ) {
                 this.t = t;
             }

             /// <summary>
             /// Steps forward only while a next row exists. With 22 rows it returns true 22 times
             /// (idx 0 through 21), then returns false on every later call without moving idx.
             /// </summary>
             public bool MoveNext () {
                 if (idx < t._rows.Length - 1) {
                     idx++;
                     return true;
                 }

                 return false;
             }

             public void Reset () {
                 idx = -1;
             }

             public object Current { get { return t._rows[  idx ]; } }

         }


         /// <summary>
         /// Creates new row objects on each call and overwrites every slot. The first two rows
         /// carry TRUE or FALSE as text, not as bool.
         /// </summary>
         public void Init() {
            _rows[ 0 ] = new CameraActions(  "ca_001", "CameraSetCinematic", "FALSE" );
            _rows[ 1 ] = new CameraActions(  "ca_002", "CameraSetCinematic", "TRUE" );
            _rows[ 2 ] = new CameraActions(  "ca_entrance_0", "CameraMove", "entrance_0" );
            _rows[ 3 ] = new CameraActions(  "ca_entrance_1", "CameraMove", "entrance_1" );
            _rows[ 4 ] = new CameraActions(  "ca_entrance_2", "CameraMove", "entrance_2" );
            _rows[ 5 ] = new CameraActions(  "ca_entrance_3", "CameraMove", "entrance_3" );
            _rows[ 6 ] = new CameraActions(  "ca_entrance_4", "CameraMove", "entrance_4" );
            _rows[ 7 ] = new CameraActions(  "ca_kitchen_0", "CameraMove", "kitchen_0" );
            _rows[ 8 ] = new CameraActions(  "ca_kitchen_1", "CameraMove", "kitchen_1" );
            _rows[ 9 ] = new CameraActions(  "ca_kitchen_2", "CameraMove", "kitchen_2" );
            _rows[ 10 ] = new CameraActions(  "ca_kitchen_3", "CameraMove", "kitchen_3" );
            _rows[ 11 ] = new CameraActions(  "ca_kitchen_4", "CameraMove", "kitchen_4" );
            _rows[ 12 ] = new CameraActions(  "ca_kitchen_5", "CameraMove", "kitchen_5" );
            _rows[ 13 ] = new CameraActions(  "ca_kitchen_6", "CameraMove", "kitchen_6" );
            _rows[ 14 ] = new CameraActions(  "ca_kitchen_7", "CameraMove", "kitchen_7" );
            _rows[ 15 ] = new CameraActions(  "ca_kitchen_8", "CameraMove", "kitchen_8" );
            _rows[ 16 ] = new CameraActions(  "ca_diningHall_0", "CameraMove", "diningHall_0" );
            _rows[ 17 ] = new CameraActions(  "ca_diningHall_1", "CameraMove", "diningHall_1" );
            _rows[ 18 ] = new CameraActions(  "ca_diningHall_2", "CameraMove", "diningHall_2" );
            _rows[ 19 ] = new CameraActions(  "ca_diningHall_3", "CameraMove", "diningHall_3" );
            // The CameraMove parameter texts match ids in SheetCharacterPositions, except
            // diningHall_3_1sec, which has no row there. Nothing in these files ties the two
            // sheets together.
            _rows[ 20 ] = new CameraActions(  "ca_diningHall_3_1sec", "CameraMove", "diningHall_3_1sec" );
            _rows[ 21 ] = new CameraActions(  "ca_diningHall_4", "CameraMove", "diningHall_4" );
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
         /// Has no bounds check of its own: an index outside 0 to 21 throws
         /// IndexOutOfRangeException.
         /// </summary>
         public CameraActions this[ int index ] {
             get {
                return _rows[ index ];
             }
         }

         /// <summary>
         /// Scans the rows in order using C# string equality, which is ordinal and case-sensitive.
         /// The first match wins, and an unknown or null id yields null. For example,
         /// "ca_kitchen_2" matches slot 9.
         /// </summary>
         public CameraActions this[string id] {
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
         /// Returns the internal array itself, so writes into the result change what every other
         /// accessor returns.
         /// </summary>
         public CameraActions[] ToArray() {
             return _rows;
         }

         /// <summary>
         /// With int arguments, UnityEngine.Random.Range excludes the upper bound, so the slot is
         /// drawn from 0 to 21. The type is written in full because inside this class the bare name
         /// Random means this method.
         /// </summary>
         public CameraActions Random() {
             return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ];
         }

         /// <summary>
         /// Each named property returns a fixed slot matching its row's position in Init (for
         /// example, ca_kitchen_0 is slot 7), with no id comparison.
         /// </summary>
         public CameraActions ca_001{ get { return _rows[ 0 ]; } }
        public CameraActions ca_002{ get { return _rows[ 1 ]; } }
        public CameraActions ca_entrance_0{ get { return _rows[ 2 ]; } }
        public CameraActions ca_entrance_1{ get { return _rows[ 3 ]; } }
        public CameraActions ca_entrance_2{ get { return _rows[ 4 ]; } }
        public CameraActions ca_entrance_3{ get { return _rows[ 5 ]; } }
        public CameraActions ca_entrance_4{ get { return _rows[ 6 ]; } }
        public CameraActions ca_kitchen_0{ get { return _rows[ 7 ]; } }
        public CameraActions ca_kitchen_1{ get { return _rows[ 8 ]; } }
        public CameraActions ca_kitchen_2{ get { return _rows[ 9 ]; } }
        public CameraActions ca_kitchen_3{ get { return _rows[ 10 ]; } }
        public CameraActions ca_kitchen_4{ get { return _rows[ 11 ]; } }
        public CameraActions ca_kitchen_5{ get { return _rows[ 12 ]; } }
        public CameraActions ca_kitchen_6{ get { return _rows[ 13 ]; } }
        public CameraActions ca_kitchen_7{ get { return _rows[ 14 ]; } }
        public CameraActions ca_kitchen_8{ get { return _rows[ 15 ]; } }
        public CameraActions ca_diningHall_0{ get { return _rows[ 16 ]; } }
        public CameraActions ca_diningHall_1{ get { return _rows[ 17 ]; } }
        public CameraActions ca_diningHall_2{ get { return _rows[ 18 ]; } }
        public CameraActions ca_diningHall_3{ get { return _rows[ 19 ]; } }
        public CameraActions ca_diningHall_3_1sec{ get { return _rows[ 20 ]; } }
        public CameraActions ca_diningHall_4{ get { return _rows[ 21 ]; } }

    }
}
