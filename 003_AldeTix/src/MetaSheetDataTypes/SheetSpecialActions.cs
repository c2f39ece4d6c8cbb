/*
 * Serves a fixed table of SpecialActions rows, each an id paired with an action name and built in
 * code by Init. Until Init runs, the table is twenty-one empty slots. Afterwards, rows can be read
 * by position, by id, through named properties tied to fixed positions, at random, or with foreach
 * through a nested enumerator. Every access path reads the same _rows array, so Init must come
 * first.
 */
using System;
using System.Collections;
using UnityEngine;

namespace MetaSheetDataTypes
{
    /// <summary>
    /// A plain row of two strings, an id and a name, filled either field by field after the empty
    /// constructor or all at once by the two-argument one.
    /// </summary>
    public class SpecialActions
    {
        public string id;
        public string name;
        public SpecialActions () { }
        public SpecialActions (string id, string name)
        {
            this.id = id;
            this.name = name;
        }
    }
    public class SheetSpecialActions : IEnumerable
    {
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// Gives the type and name of each value in the order that Init passes them to the
        /// SpecialActions constructor.
        /// </summary>
        public readonly string[] labels = { "string Id", "string Name" };
        /// <summary>
        /// Holds twenty-one null slots before Init, and the id scans in the string indexer and
        /// ContainsKey would throw on the first of them.
        /// </summary>
        SpecialActions[] _rows = new SpecialActions[21];

        public SheetSpecialActions() { }

        public void Init()
        {
            // The ids skip numbers, such as sa_008 and sa_009, so an id's digits do not equal its
            // index: sa_010 is the eighth row, at index 7. Array position, not the id, decides
            // what each named property returns.
            _rows = new SpecialActions[]
            {
                new SpecialActions ("sa_001", "ShowTasksTutorial_1"),
                new SpecialActions ("sa_002", "WaitOneSec"),
                new SpecialActions ("sa_003", "HideHUD"),
                new SpecialActions ("sa_004", "PlayOnWinAnimation"),
                new SpecialActions ("sa_005", "CloseDialog"),
                new SpecialActions ("sa_006", "HideCharacters"),
                new SpecialActions ("sa_007", "ShowCharacters"),
                new SpecialActions ("sa_010", "ShowDayComplete"),
                new SpecialActions ("sa_011", "ShowDecorationsTutorial"),
                new SpecialActions ("sa_013", "FadeOutForNextDay"),
                new SpecialActions ("sa_016", "FadeInForNextDay"),
                new SpecialActions ("sa_017", "OpenIngameScene"),
                new SpecialActions ("sa_018", "OpenMapScene"),
                new SpecialActions ("sa_019", "ShowSceneTransition"),
                new SpecialActions ("sa_022", "ChefSitOnEntranceSofa"),
                new SpecialActions ("sa_023", "ChefLeaveEntranceSofa"),
                new SpecialActions ("sa_024", "SetPlayersName"),
                new SpecialActions ("sa_025", "OpenKitchenDoors"),
                new SpecialActions ("sa_026", "CloseKitchenDoors"),
                new SpecialActions ("sa_027", "StartAnalyticsTimer"),
                new SpecialActions ("sa_028", "StopAnalyticsTimer"),
            };
        }

        public IEnumerator GetEnumerator ()
        {
            return new SheetEnumerator (this);
        }

        public int Length { get { return _rows.Length; } }
        public SpecialActions this[int index]
        {
            get { return _rows[index]; }
        }
        /// <summary>
        /// Walks the rows from index 0 and returns the first whose id equals the argument, and an
        /// unknown id gives null rather than an exception.
        /// </summary>
        public SpecialActions this[string id]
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
        /// <summary>
        /// Uses the same scan as the string indexer but only reports whether a match exists. After
        /// Init every row has an id, so a null key matches nothing.
        /// </summary>
        public bool ContainsKey(string key)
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
        /// Hands out the internal array itself, so changes made through it are seen by every
        /// indexer and named property.
        /// </summary>
        public SpecialActions[] ToArray()
        {
            return _rows;
        }
        /// <summary>
        /// With int arguments, Range excludes its upper bound, which gives an index from 0 to 20
        /// here.
        /// </summary>
        public SpecialActions Random()
        {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }
        /// <summary>
        /// These properties read fixed indices, with sa_028 at index 20 as the last of the
        /// twenty-one rows. Inserting a row in Init would make it and every later property point at
        /// a different action.
        /// </summary>
        public SpecialActions sa_001 { get { return _rows [0]; } }
        public SpecialActions sa_002 { get { return _rows [1]; } }
        public SpecialActions sa_003 { get { return _rows [2]; } }
        public SpecialActions sa_004 { get { return _rows [3]; } }
        public SpecialActions sa_005 { get { return _rows [4]; } }
        public SpecialActions sa_006 { get { return _rows [5]; } }
        public SpecialActions sa_007 { get { return _rows [6]; } }
        public SpecialActions sa_010 { get { return _rows [7]; } }
        public SpecialActions sa_011 { get { return _rows [8]; } }
        public SpecialActions sa_013 { get { return _rows [9]; } }
        public SpecialActions sa_016 { get { return _rows [10]; } }
        public SpecialActions sa_017 { get { return _rows [11]; } }
        public SpecialActions sa_018 { get { return _rows [12]; } }
        public SpecialActions sa_019 { get { return _rows [13]; } }
        public SpecialActions sa_022 { get { return _rows [14]; } }
        public SpecialActions sa_023 { get { return _rows [15]; } }
        public SpecialActions sa_024 { get { return _rows [16]; } }
        public SpecialActions sa_025 { get { return _rows [17]; } }
        public SpecialActions sa_026 { get { return _rows [18]; } }
        public SpecialActions sa_027 { get { return _rows [19]; } }
        public SpecialActions sa_028 { get { return _rows [20]; } }
        private class SheetEnumerator : IEnumerator
        {
            private SheetSpecialActions t;
            /// <summary>
            /// Starting at -1 places the cursor before the first row, so reading Current before the
            /// first MoveNext indexes -1 and throws.
            /// </summary>
            private int idx = -1;
            public SheetEnumerator(SheetSpecialActions t)
            {
                this.t = t;
            }
            public bool MoveNext()
            {
                // For 21 rows, MoveNext succeeds while idx is below 20, so it returns true
                // twenty-one times and then false. Reset puts the cursor back at -1 for a fresh
                // pass.
                if (idx < t._rows.Length - 1)
                {
                    idx++;
                    return true;
                }
                return false;
            }
            public void Reset()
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
