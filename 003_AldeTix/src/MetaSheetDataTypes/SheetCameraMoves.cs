/*
 * Serves a fixed table of CameraMoves rows that are built in code. Init replaces the placeholder
 * array with twenty rows, each made from an id, an area name, an integer key and a float duration.
 * Rows can then be read by position, by id, through named properties tied to fixed positions, at
 * random, or with foreach through a nested enumerator. Every one of these reads the same _rows
 * array, so Init must run before any of them.
 */
using System;
using System.Collections;
using UnityEngine;

namespace MetaSheetDataTypes
{
    public class SheetCameraMoves : IEnumerable
    {
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// Gives the type and name of each value in the order that Init passes them to the
        /// CameraMoves constructor.
        /// </summary>
        public readonly string[] labels = { "string Id", "string MapAreas", "int Key", "float Duration" };
        /// <summary>
        /// Holds twenty null slots until Init runs, and the string indexer and ContainsKey read .id
        /// from each slot, so calling either before Init throws on the first null.
        /// </summary>
        CameraMoves[] _rows = new CameraMoves[20];

        public SheetCameraMoves() { }

        public void Init()
        {
            // Row order fixes the indices used by the named properties below, so inserting or
            // moving a row shifts them. Key is not unique: diningHall_3 and diningHall_3_1sec both
            // use key 3 and differ only in duration, 3f against 1f.
            _rows = new CameraMoves[]
            {
                new CameraMoves ("entrance_0", "Entrance", 0, 1f),
                new CameraMoves ("entrance_1", "Entrance", 1, 1f),
                new CameraMoves ("entrance_2", "Entrance", 2, 1f),
                new CameraMoves ("entrance_3", "Entrance", 3, 1f),
                new CameraMoves ("entrance_4", "Entrance", 4, 1f),
                new CameraMoves ("kitchen_0", "Kitchen", 0, 1f),
                new CameraMoves ("kitchen_1", "Kitchen", 1, 1f),
                new CameraMoves ("kitchen_2", "Kitchen", 2, 1f),
                new CameraMoves ("kitchen_3", "Kitchen", 3, 1f),
                new CameraMoves ("kitchen_4", "Kitchen", 4, 1f),
                new CameraMoves ("kitchen_5", "Kitchen", 5, 1f),
                new CameraMoves ("kitchen_6", "Kitchen", 6, 2.5f),
                new CameraMoves ("kitchen_7", "Kitchen", 7, 2.5f),
                new CameraMoves ("kitchen_8", "Kitchen", 8, 1.5f),
                new CameraMoves ("diningHall_0", "DiningHall", 0, 1f),
                new CameraMoves ("diningHall_1", "DiningHall", 1, 2f),
                new CameraMoves ("diningHall_2", "DiningHall", 2, 2f),
                new CameraMoves ("diningHall_3", "DiningHall", 3, 3f),
                new CameraMoves ("diningHall_3_1sec", "DiningHall", 3, 1f),
                new CameraMoves ("diningHall_4", "DiningHall", 4, 1f),
            };
        }

        public IEnumerator GetEnumerator ()
        {
            return new SheetEnumerator (this);
        }

        public int Length { get { return _rows.Length; } }
        public CameraMoves this [int index]
        {
            get { return _rows[index]; }
        }
        /// <summary>
        /// Scans the rows in order and returns the first whose id matches, or null when no row has
        /// that id.
        /// </summary>
        public CameraMoves this [string id]
        {
            get
            {
                for (int i = 0; i < _rows.Length; i++)
                {
                    if (_rows[i].id == id)
                    {
                        return _rows[i];
                    }
                }
                return null;
            }
        }
        public bool ContainsKey (string key)
        {
            for (int i = 0; i < _rows.Length; i++)
            {
                if (_rows[i].id == key)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the sheet's own array rather than a copy, so writing into it changes what every
        /// later lookup returns.
        /// </summary>
        public CameraMoves[] ToArray ()
        {
            return _rows;
        }
        /// <summary>
        /// With int arguments, Range excludes its upper bound, so the index runs from 0 to Length -
        /// 1, which is 0 to 19 here.
        /// </summary>
        public CameraMoves Random()
        {
            return _rows[UnityEngine.Random.Range (0, _rows.Length)];
        }
        /// <summary>
        /// Each named property reads a hard-coded index. The entrance rows take indices 0 to 4, so
        /// kitchen_0 is index 5 and diningHall_0 is index 14.
        /// </summary>
        public CameraMoves entrance_0 { get { return _rows[0]; } }
        public CameraMoves entrance_1 { get { return _rows[1]; } }
        public CameraMoves entrance_2 { get { return _rows[2]; } }
        public CameraMoves entrance_3 { get { return _rows[3]; } }
        public CameraMoves entrance_4 { get { return _rows[4]; } }
        public CameraMoves kitchen_0 { get { return _rows[5]; } }
        public CameraMoves kitchen_1 { get { return _rows[6]; } }
        public CameraMoves kitchen_2 { get { return _rows[7]; } }
        public CameraMoves kitchen_3 { get { return _rows[8]; } }
        public CameraMoves kitchen_4 { get { return _rows[9]; } }
        public CameraMoves kitchen_5 { get { return _rows[10]; } }
        public CameraMoves kitchen_6 { get { return _rows[11]; } }
        public CameraMoves kitchen_7 { get { return _rows[12]; } }
        public CameraMoves kitchen_8 { get { return _rows[13]; } }
        public CameraMoves diningHall_0 { get { return _rows[14]; } }
        public CameraMoves diningHall_1 { get { return _rows[15]; } }
        public CameraMoves diningHall_2 { get { return _rows[16]; } }
        public CameraMoves diningHall_3 { get { return _rows[17]; } }
        public CameraMoves diningHall_3_1sec { get { return _rows[18]; } }
        public CameraMoves diningHall_4 { get { return _rows[19]; } }
        private class SheetEnumerator : IEnumerator
        {
            private SheetCameraMoves t;
            /// <summary>
            /// Starts one before the first row, so the first MoveNext lands on index 0, and reading
            /// Current before that indexes -1 and throws.
            /// </summary>
            private int idx = -1;
            public SheetEnumerator (SheetCameraMoves t)
            {
                this.t = t;
            }
            public bool MoveNext ()
            {
                // With 20 rows this stops advancing once idx reaches 19, so MoveNext returns true
                // twenty times and then false.
                if (idx < t._rows.Length - 1)
                {
                    idx++;
                    return true;
                }
                return false;
            }
            public void Reset ()
            {
                idx = -1;
            }
            public object Current
            {
                get { return t._rows[idx]; }
            }
        }
    }
}
