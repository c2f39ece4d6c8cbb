/*
 * Holds fixed, spreadsheet-style tables of game data, one sheet class per table, each storing its
 * rows in a private _rows array that Init fills with hard-coded row objects. Every sheet offers
 * the same ways to read that array: indexing by position, a linear search on a key column,
 * ContainsKey, a random pick, named properties tied to fixed positions, and a nested enumerator
 * for foreach. Init must run before the key searches, because until then _rows holds only null
 * slots. The daily rewards sheet has no key search or named properties, so its rows are reached
 * only by position or by enumeration.
 */
using System;
using System.Collections;

namespace MetaSheetDataTypes
{
    public class SheetFadeInOutEffects : IEnumerable
    {
        /// <summary>
        /// Set by its initializer and not read anywhere in this code.
        /// </summary>
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// One entry per column, in the order the row constructor takes its arguments; for example
        /// the third argument of each FadeInOutEffects row, 1 in "fioe_001", fills the "int
        /// SceneToOpen" column.
        /// </summary>
        public readonly string[] labels = new string[] {"string Id","string Type","int SceneToOpen"};
        /// <summary>
        /// Until Init runs, this array has the right length but every slot is null, so Length
        /// already reports 4 while a key search would dereference a null row.
        /// </summary>
        private FadeInOutEffects[] _rows = new FadeInOutEffects[4];
        
        /// <summary>
        /// Replaces the placeholder array with a new one, so calling it again discards any row
        /// objects handed out earlier in favour of fresh ones.
        /// </summary>
        public void Init()
        {
            _rows = new FadeInOutEffects[] {
                new FadeInOutEffects("fioe_001","Out", 1),
                new FadeInOutEffects("fioe_002","In", 0),
                new FadeInOutEffects("fioe_003","Both", 1),
                new FadeInOutEffects("fioe_004","Out", 2),
            };
        }
        
        /// <summary>
        /// Each call returns a new enumerator starting before the first row, so nested or repeated
        /// foreach loops do not share a position.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }
        
        public int Length
         {
             get { return _rows.Length; }
         }

        /// <summary>
        /// Follows normal array bounds, so any index outside 0 to Length - 1 throws
        /// IndexOutOfRangeException rather than returning null.
        /// </summary>
        public FadeInOutEffects this[int index]
        {
            get { return _rows[index]; }
        }
        
        /// <summary>
        /// Scans rows in order and returns the first whose id equals the key by ordinal,
        /// case-sensitive string comparison, so "FIOE_001" does not match "fioe_001"; an absent key
        /// returns null.
        /// </summary>
        public FadeInOutEffects this[string id]
        {
            get
            {
                for (var i = 0; i < _rows.Length; i++)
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
        /// Uses the same scan and comparison as the string indexer, so it returns true exactly when
        /// that indexer would return a row.
        /// </summary>
        public bool ContainsKey(string key)
        {
            for (var i = 0; i < _rows.Length; i++)
            {
                if (_rows[i].id == key)
                {
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Returns the sheet's own array rather than a copy, so assigning into the result changes
        /// what the indexers, named properties and enumerator see.
        /// </summary>
        public FadeInOutEffects[] ToArray()
        {
            return _rows;
        }
        
        /// <summary>
        /// UnityEngine.Random.Range with int arguments excludes the upper bound, so the result is
        /// always a valid index from 0 to Length - 1; with 4 rows it picks 0, 1, 2 or 3.
        /// </summary>
        public FadeInOutEffects Random()
        {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// Bound to position 0, not to the id; if Init lists rows in another order, this property
        /// returns whichever row is first, while the string indexer still finds "fioe_001" by id.
        /// </summary>
        public FadeInOutEffects fioe_001
        {
            get { return _rows[0]; }
        }
        public FadeInOutEffects fioe_002
        {
            get { return _rows[1]; }
        }
        public FadeInOutEffects fioe_003
        {
            get { return _rows[2]; }
        }
        public FadeInOutEffects fioe_004
        {
            get { return _rows[3]; }
        }

        /// <summary>
        /// Reads t._rows on every call instead of keeping its own reference, so if Init runs
        /// mid-loop the remaining steps walk the new array.
        /// </summary>
        private class SheetEnumerator : IEnumerator
        {
            /// <summary>
            /// Starting at -1 means the first MoveNext moves to row 0; reading Current before that
            /// indexes -1 and throws.
            /// </summary>
            int idx = -1;
            SheetFadeInOutEffects t;

            public SheetEnumerator(SheetFadeInOutEffects t)
            {
                this.t = t;
            }

            /// <summary>
            /// Advances only while a next row exists; with 4 rows, idx goes 0, 1, 2, 3 over four
            /// true results, then the fifth call returns false and leaves idx at 3.
            /// </summary>
            public bool MoveNext()
            {
                if (idx < t._rows.Length - 1)
                {
                    idx++;
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Moves back to the starting position, so the next MoveNext returns row 0 again.
            /// </summary>
            public void Reset()
            {
                idx = -1;
            }

            /// <summary>
            /// Returns the row as object, so a foreach over this non-generic enumerable needs an
            /// explicit row type to get typed access.
            /// </summary>
            public object Current
            {
                get { return t._rows[idx]; }
            }
        }
    }
    public class SheetBubbleSpeechRandom : IEnumerable
    {
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        public readonly string[] labels = new string[] {"string Id","string Text","string BubbleSpeechType"};
        /// <summary>
        /// Placeholder of 13 null slots, matching the thirteen rows Init supplies.
        /// </summary>
        private BubbleSpeechRandom[] _rows = new BubbleSpeechRandom[13];
        
        public void Init()
        {
            // Ids are decimal strings counting from "0", so each row's id matches its position
            // here: id "9" is at index 9.
            _rows = new BubbleSpeechRandom[] {
                new BubbleSpeechRandom("0","Where did I put \nthe book of my \ngrandmother's recipes?","Custom"),
                new BubbleSpeechRandom("1","Menton lemons, mint, \nfleur de sel...","Custom"),
                new BubbleSpeechRandom("2","I can taste the\nsea salt in the air","Custom"),
                new BubbleSpeechRandom("3","All right, here comes a joke:\nOne cook asks another cook... \nWhat? You already knows it? How come?","Custom"),
                new BubbleSpeechRandom("4","What a great weather today","Custom"),
                new BubbleSpeechRandom("5","Sweet and sour, \nbitter and crunchy","Custom"),
                new BubbleSpeechRandom("6","It is time for another espresso","Custom"),
                new BubbleSpeechRandom("7","There's something\nI was thinking about","Custom"),
                new BubbleSpeechRandom("8","What should I do next?","Custom"),
                new BubbleSpeechRandom("9","No. This isn't an airport.","Phonecall"),
                new BubbleSpeechRandom("10","I am glad you have called...","Phonecall"),
                new BubbleSpeechRandom("11","It's a very broad and open question...","Phonecall"),
                new BubbleSpeechRandom("12","Yes, we are opening very soon, stay tuned!","Phonecall"),
            };
        }
        
        public IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }
        
        public int Length
         {
             get { return _rows.Length; }
         }

        public BubbleSpeechRandom this[int index]
        {
            get { return _rows[index]; }
        }
        
        /// <summary>
        /// Takes the id as a string, so this["3"] finds the joke row while an int argument selects
        /// the int position indexer instead.
        /// </summary>
        public BubbleSpeechRandom this[string id]
        {
            get
            {
                for (var i = 0; i < _rows.Length; i++)
                {
                    if (_rows[i].id == id)
                    {
                        return _rows[i];
                    }
                }

                return null;
            }
        }
        
        public bool ContainsKey(string key)
        {
            for (var i = 0; i < _rows.Length; i++)
            {
                if (_rows[i].id == key)
                {
                    return true;
                }
            }

            return false;
        }
        
        public BubbleSpeechRandom[] ToArray()
        {
            return _rows;
        }
        
        /// <summary>
        /// Draws across all rows regardless of the BubbleSpeechType column, so "Custom" and
        /// "Phonecall" lines can both come back; filtering by type must be done by the caller over
        /// ToArray or the enumerator.
        /// </summary>
        public BubbleSpeechRandom Random()
        {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// The underscore prefix makes the numeric id usable as a property name; _0 through _12 map
        /// to positions 0 through 12.
        /// </summary>
        public BubbleSpeechRandom _0
        {
            get { return _rows[0]; }
        }
        public BubbleSpeechRandom _1
        {
            get { return _rows[1]; }
        }
        public BubbleSpeechRandom _2
        {
            get { return _rows[2]; }
        }
        public BubbleSpeechRandom _3
        {
            get { return _rows[3]; }
        }
        public BubbleSpeechRandom _4
        {
            get { return _rows[4]; }
        }
        public BubbleSpeechRandom _5
        {
            get { return _rows[5]; }
        }
        public BubbleSpeechRandom _6
        {
            get { return _rows[6]; }
        }
        public BubbleSpeechRandom _7
        {
            get { return _rows[7]; }
        }
        public BubbleSpeechRandom _8
        {
            get { return _rows[8]; }
        }
        public BubbleSpeechRandom _9
        {
            get { return _rows[9]; }
        }
        public BubbleSpeechRandom _10
        {
            get { return _rows[10]; }
        }
        public BubbleSpeechRandom _11
        {
            get { return _rows[11]; }
        }
        public BubbleSpeechRandom _12
        {
            get { return _rows[12]; }
        }

        /// <summary>
        /// Has the same start, step and end behaviour as the fade sheet's enumerator; with 13 rows
        /// MoveNext returns true thirteen times.
        /// </summary>
        private class SheetEnumerator : IEnumerator
        {
            int idx = -1;
            SheetBubbleSpeechRandom t;

            public SheetEnumerator(SheetBubbleSpeechRandom t)
            {
                this.t = t;
            }

            public bool MoveNext()
            {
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
    public class SheetBubbleSpeechSpecial : IEnumerable
    {
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        public readonly string[] labels = new string[] {"string Id","string Text"};
        private BubbleSpeechSpecial[] _rows = new BubbleSpeechSpecial[4];
        
        public void Init()
        {
            // Ids here start at "1", so each id is one greater than its position: id "3" is at
            // index 2.
            _rows = new BubbleSpeechSpecial[] {
                new BubbleSpeechSpecial("1","Good morning!"),
                new BubbleSpeechSpecial("2","Now the floor is clean and shiny!"),
                new BubbleSpeechSpecial("3","Hi I'm waitress"),
                new BubbleSpeechSpecial("4","Hi I'm chef"),
            };
        }
        
        public IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }
        
        public int Length
         {
             get { return _rows.Length; }
         }

        public BubbleSpeechSpecial this[int index]
        {
            get { return _rows[index]; }
        }
        
        /// <summary>
        /// Matches on the id text, so this["1"] returns "Good morning!" while this[1] returns the
        /// row at index 1, "Now the floor is clean and shiny!".
        /// </summary>
        public BubbleSpeechSpecial this[string id]
        {
            get
            {
                for (var i = 0; i < _rows.Length; i++)
                {
                    if (_rows[i].id == id)
                    {
                        return _rows[i];
                    }
                }

                return null;
            }
        }
        
        public bool ContainsKey(string key)
        {
            for (var i = 0; i < _rows.Length; i++)
            {
                if (_rows[i].id == key)
                {
                    return true;
                }
            }

            return false;
        }
        
        public BubbleSpeechSpecial[] ToArray()
        {
            return _rows;
        }
        
        /// <summary>
        /// With 4 rows, Range(0, 4) yields an index from 0 to 3, so every line has an equal chance.
        /// </summary>
        public BubbleSpeechSpecial Random()
        {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// Named after the row's id rather than its position: _1 returns index 0, and _4 returns
        /// index 3.
        /// </summary>
        public BubbleSpeechSpecial _1
        {
            get { return _rows[0]; }
        }
        public BubbleSpeechSpecial _2
        {
            get { return _rows[1]; }
        }
        public BubbleSpeechSpecial _3
        {
            get { return _rows[2]; }
        }
        public BubbleSpeechSpecial _4
        {
            get { return _rows[3]; }
        }

        /// <summary>
        /// Walks the rows in the order Init listed them, ids "1" to "4".
        /// </summary>
        private class SheetEnumerator : IEnumerator
        {
            int idx = -1;
            SheetBubbleSpeechSpecial t;

            public SheetEnumerator(SheetBubbleSpeechSpecial t)
            {
                this.t = t;
            }

            public bool MoveNext()
            {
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
    public class SheetChapterRewards : IEnumerable
    {
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// NextChapterId links each chapter to the ChapterId of the next one, forming a chain that
        /// can be followed through the string indexer.
        /// </summary>
        public readonly string[] labels = new string[] {"string ChapterId","string ChapterReward","int Amount","string Name","string NextChapterId"};
        private ChapterRewards[] _rows = new ChapterRewards[5];
        
        public void Init()
        {
            // Following the chain from "chapter01" reaches "chapter05", whose next id "chapter06"
            // has no row here, so this["chapter06"] returns null and ContainsKey("chapter06")
            // returns false.
            _rows = new ChapterRewards[] {
                new ChapterRewards("chapter01","Coins", 1000,"Chapter 1","chapter02"),
                new ChapterRewards("chapter02","Booster1", 3,"Chapter 2","chapter03"),
                new ChapterRewards("chapter03","Booster2", 3,"Chapter 3","chapter04"),
                new ChapterRewards("chapter04","Booster3", 3,"Chapter 4","chapter05"),
                new ChapterRewards("chapter05","Coins", 0,"Chapter 5","chapter06"),
            };
        }
        
        public IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }
        
        public int Length
         {
             get { return _rows.Length; }
         }

        public ChapterRewards this[int index]
        {
            get { return _rows[index]; }
        }
        
        /// <summary>
        /// Searches the chapterId column rather than an id field, so the key is a value such as
        /// "chapter03", not the display Name "Chapter 3".
        /// </summary>
        public ChapterRewards this[string id]
        {
            get
            {
                for (var i = 0; i < _rows.Length; i++)
                {
                    if (_rows[i].chapterId == id)
                    {
                        return _rows[i];
                    }
                }

                return null;
            }
        }
        
        /// <summary>
        /// Compares against chapterId with the same case-sensitive rule as the indexer.
        /// </summary>
        public bool ContainsKey(string key)
        {
            for (var i = 0; i < _rows.Length; i++)
            {
                if (_rows[i].chapterId == key)
                {
                    return true;
                }
            }

            return false;
        }
        
        public ChapterRewards[] ToArray()
        {
            return _rows;
        }
        
        public ChapterRewards Random()
        {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// Positions 0 to 4 line up with "chapter01" to "chapter05" only while Init keeps the rows
        /// in that order.
        /// </summary>
        public ChapterRewards chapter01
        {
            get { return _rows[0]; }
        }
        public ChapterRewards chapter02
        {
            get { return _rows[1]; }
        }
        public ChapterRewards chapter03
        {
            get { return _rows[2]; }
        }
        public ChapterRewards chapter04
        {
            get { return _rows[3]; }
        }
        public ChapterRewards chapter05
        {
            get { return _rows[4]; }
        }

        /// <summary>
        /// Reads rows from the sheet at each step, so it covers exactly the current Length rows.
        /// </summary>
        private class SheetEnumerator : IEnumerator
        {
            int idx = -1;
            SheetChapterRewards t;

            public SheetEnumerator(SheetChapterRewards t)
            {
                this.t = t;
            }

            public bool MoveNext()
            {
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
    public class SheetDailyRewards : IEnumerable
    {
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// The Day column counts from 1, so the reward for day d sits at position d - 1.
        /// </summary>
        public readonly string[] labels = new string[] {"int Day","string DailyRewardType","int Amount"};
        private DailyRewards[] _rows = new DailyRewards[7];
        
        public void Init()
        {
            // Day numbers run 1 to 7 with no gaps; for example day 3 is this[2], a reward of type
            // "Hammer" with amount 1.
            _rows = new DailyRewards[] {
                new DailyRewards(1,"Coins", 25),
                new DailyRewards(2,"Coins", 100),
                new DailyRewards(3,"Hammer", 1),
                new DailyRewards(4,"Bomb", 1),
                new DailyRewards(5,"Rainbow", 2),
                new DailyRewards(6,"Slicer", 2),
                new DailyRewards(7,"Hammer", 3),
            };
        }
        
        public IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }
        
        public int Length
         {
             get { return _rows.Length; }
         }

        /// <summary>
        /// The only way to select a specific day: there is no search on the Day column, so a day
        /// number must be converted to a position first, and day 8 (position 7) throws.
        /// </summary>
        public DailyRewards this[int index]
        {
            get { return _rows[index]; }
        }
        
        public DailyRewards[] ToArray()
        {
            return _rows;
        }
        
        /// <summary>
        /// Picks any of the 7 days with equal chance, independent of which day the caller is on.
        /// </summary>
        public DailyRewards Random()
        {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// Yields the days in ascending order, day 1 first, because Init lists them that way.
        /// </summary>
        private class SheetEnumerator : IEnumerator
        {
            int idx = -1;
            SheetDailyRewards t;

            public SheetEnumerator(SheetDailyRewards t)
            {
                this.t = t;
            }

            public bool MoveNext()
            {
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
    public class SheetBoostersData : IEnumerable
    {
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// Besides the key, each row stores three int columns in this order: unlock level, initial
        /// count and purchase cost.
        /// </summary>
        public readonly string[] labels = new string[] {"string BoosterId","int UnlockLevelId","int InitialCount","int PurchaseCost"};
        private BoostersData[] _rows = new BoostersData[4];
        
        public void Init()
        {
            // The first constructor argument is the key used by the string indexer; for example
            // the "Whisk" row stores unlock level 20, initial count 4 and cost 1200.
            _rows = new BoostersData[] {
                new BoostersData("Hammer", 10,4, 2500),
                new BoostersData("RollingPin", 13,4, 5000),
                new BoostersData("Grater", 17,4, 5000),
                new BoostersData("Whisk", 20,4, 1200),
            };
        }
        
        public IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }
        
        public int Length
         {
             get { return _rows.Length; }
         }

        public BoostersData this[int index]
        {
            get { return _rows[index]; }
        }
        
        /// <summary>
        /// Matches boosterId case-sensitively, so "Hammer" finds the first row but "hammer", the
        /// spelling of the named property, returns null.
        /// </summary>
        public BoostersData this[string id]
        {
            get
            {
                for (var i = 0; i < _rows.Length; i++)
                {
                    if (_rows[i].boosterId == id)
                    {
                        return _rows[i];
                    }
                }

                return null;
            }
        }
        
        /// <summary>
        /// Returns true for the four keys "Hammer", "RollingPin", "Grater" and "Whisk", spelled
        /// exactly as in Init.
        /// </summary>
        public bool ContainsKey(string key)
        {
            for (var i = 0; i < _rows.Length; i++)
            {
                if (_rows[i].boosterId == key)
                {
                    return true;
                }
            }

            return false;
        }
        
        public BoostersData[] ToArray()
        {
            return _rows;
        }
        
        public BoostersData Random()
        {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// Bound to position 0, so it keeps pointing at the first row even if Init changes which
        /// booster comes first.
        /// </summary>
        public BoostersData hammer
        {
            get { return _rows[0]; }
        }
        public BoostersData rollingPin
        {
            get { return _rows[1]; }
        }
        public BoostersData grater
        {
            get { return _rows[2]; }
        }
        public BoostersData whisk
        {
            get { return _rows[3]; }
        }

        /// <summary>
        /// Steps through the four boosters in the order Init lists them, then MoveNext returns
        /// false.
        /// </summary>
        private class SheetEnumerator : IEnumerator
        {
            int idx = -1;
            SheetBoostersData t;

            public SheetEnumerator(SheetBoostersData t)
            {
                this.t = t;
            }

            public bool MoveNext()
            {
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

            /// <summary>
            /// Valid only after MoveNext has returned true; before the first step idx is -1 and the
            /// array access throws.
            /// </summary>
            public object Current
            {
                get { return t._rows[idx]; }
            }
        }
    }
}
