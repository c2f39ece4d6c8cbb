/*
 * Holds game data tables as plain row classes with public fields. Each row class has an empty
 * constructor and one that sets every field in parameter order. Powerups, continue-game offers and
 * character default behaviours also get a sheet class. Its Init fills a private row array, and the
 * rows are then served by position, by key column with a linear search, by named property, by
 * foreach, or at random through Unity's generator. Init must run before any lookup, because until
 * then the array holds only nulls.
 */
namespace MetaSheetDataTypes
{
    /// <summary>
    /// One row of random bubble speech: an id, its text, and its type kept as a raw string that
    /// nothing here checks against a fixed list.
    /// </summary>
    public class BubbleSpeechRandom
    {
        public string id;
        public string text;
        public string bubbleSpeechType;

        /// <summary>
        /// Leaves every field null, for code that fills the fields one at a time.
        /// </summary>
        public BubbleSpeechRandom()
        {
        }

        public BubbleSpeechRandom(string id, string text, string bubbleSpeechType)
        {
            this.id = id;
            this.text = text;
            this.bubbleSpeechType = bubbleSpeechType;
        }
    }
}

namespace MetaSheetDataTypes
{
    /// <summary>
    /// Same shape as BubbleSpeechRandom but with no type column.
    /// </summary>
    public class BubbleSpeechSpecial
    {
        public string id;
        public string text;

        public BubbleSpeechSpecial()
        {
        }

        public BubbleSpeechSpecial(string id, string text)
        {
            this.id = id;
            this.text = text;
        }
    }
}

namespace MetaSheetDataTypes
{
    /// <summary>
    /// Reward row for one chapter; nextChapterId holds the following chapter's id as a plain
    /// string, so chapters link to each other by id only.
    /// </summary>
    public class ChapterRewards
    {
        public string chapterId;
        public string chapterReward;
        public int amount;
        public string name;
        public string nextChapterId;

        public ChapterRewards()
        {
        }

        public ChapterRewards(string chapterId, string chapterReward, int amount, string name, string nextChapterId)
        {
            this.chapterId = chapterId;
            this.chapterReward = chapterReward;
            this.amount = amount;
            this.name = name;
            this.nextChapterId = nextChapterId;
        }
    }
}

namespace MetaSheetDataTypes
{
    /// <summary>
    /// Reward row keyed by the day number in the day field; no range is enforced on day or amount.
    /// </summary>
    public class DailyRewards
    {
        public int day;
        public string dailyRewardType;
        public int amount;

        public DailyRewards()
        {
        }

        public DailyRewards(int day, string dailyRewardType, int amount)
        {
            this.day = day;
            this.dailyRewardType = dailyRewardType;
            this.amount = amount;
        }
    }
}

namespace MetaSheetDataTypes
{
    /// <summary>
    /// Booster row with the same int columns as PowerupsData, keyed by boosterId; the ints carry no
    /// range checks.
    /// </summary>
    public class BoostersData
    {
        public string boosterId;
        public int unlockLevelId;
        public int initialCount;
        public int purchaseCost;

        public BoostersData()
        {
        }

        public BoostersData(string boosterId, int unlockLevelId, int initialCount, int purchaseCost)
        {
            this.boosterId = boosterId;
            this.unlockLevelId = unlockLevelId;
            this.initialCount = initialCount;
            this.purchaseCost = purchaseCost;
        }
    }
}

namespace MetaSheetDataTypes
{
    /// <summary>
    /// One powerup row; powerupType doubles as the key that the sheet's string lookups compare
    /// against.
    /// </summary>
    public class PowerupsData
    {
        public string powerupType;
        public int unlockLevelId;
        public int initialCount;
        public int purchaseCost;

        public PowerupsData()
        {
        }

        public PowerupsData(string powerupType, int unlockLevelId, int initialCount, int purchaseCost)
        {
            this.powerupType = powerupType;
            this.unlockLevelId = unlockLevelId;
            this.initialCount = initialCount;
            this.purchaseCost = purchaseCost;
        }
    }

    /// <summary>
    /// Table of PowerupsData rows usable in foreach through the non-generic IEnumerable, so each
    /// item comes out typed as object and must be cast.
    /// </summary>
    public class SheetPowerupsData : System.Collections.IEnumerable
    {
        /// <summary>
        /// Fixed timestamp assigned at construction; nothing in this class reads it.
        /// </summary>
        public System.DateTime updated = new System.DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// Column headers as type and name pairs, in the same order as the PowerupsData constructor
        /// parameters; readonly stops the array being replaced but not its elements being changed.
        /// </summary>
        public readonly string[] labels = new string[]{"string PowerupType", "int UnlockLevelId", "int InitialCount", "int PurchaseCost"};

        /// <summary>
        /// Three null slots until Init runs; Init swaps in a new array, so the row count comes from
        /// Init's list rather than from this size.
        /// </summary>
        private PowerupsData[] _rows = new PowerupsData[3];

        public SheetPowerupsData()
        {
        }

        //#
        //# Slicer	7	3	1200
        //# Bomb	7	3	2000
        //# Rainbow	7	3	2500
        //#
        public void Init()
        {
            // Builds a fresh array on every call, so calling Init again discards writes made
            // through ToArray, and enumerators already running continue on the new rows.
            _rows = new PowerupsData[]
            { 
            new PowerupsData("Slicer", 7, 3, 1200),  new PowerupsData("Bomb", 7, 3, 2000),  new PowerupsData("Rainbow", 7, 3, 2500), 
            };
        }

        private class SheetEnumerator : System.Collections.IEnumerator
        {
            private SheetPowerupsData t;
            /// <summary>
            /// Starts one before the first row so that the first MoveNext lands on index 0.
            /// </summary>
            private int idx = -1;

            public SheetEnumerator(SheetPowerupsData t)
            {
                this.t = t;
            }

            public bool MoveNext()
            {
                // With three rows idx goes from -1 to 0, 1 and 2, returning true each time, then
                // stays at 2 and returns false; an empty array returns false at once because -1 <
                // -1 fails.
                if (idx < t._rows.Length - 1)
                {
                    ++idx;
                    return true;
                }
                else
                    return false;
            }

            public void Reset()
            {
                idx = -1;
            }

            public object Current
            {
                // Reading Current before the first MoveNext or after Reset indexes -1 and throws
                // IndexOutOfRangeException.
                get { return t._rows[idx]; }
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }

        public int Length
        {
            get { return _rows.Length; }
        }

        /// <summary>
        /// Index by position only; anything outside 0 to Length-1 throws.
        /// </summary>
        public PowerupsData this[int index]
        {
             get { return _rows[index]; }
        }
        /// <summary>
        /// Linear search on powerupType using ordinal, case-sensitive string equality; returns the
        /// first match or null, so "Bomb" returns the second row while "bomb" returns null.
        /// </summary>
        public PowerupsData this[string id]
        {
            get
            {
                for (int i = 0; i < _rows.Length; ++i)
                {
                    // Before Init the slots are null, so this dereference throws
                    // NullReferenceException.
                    if (_rows[i].powerupType == id)
                        return _rows[i];
                }
                return null;
            }
        }

        /// <summary>
        /// Same search as the string indexer, but reports only whether a match exists.
        /// </summary>
        public bool ContainsKey(string key)
        {
            for (int i = 0; i < _rows.Length; ++i)
            {
                if (_rows[i].powerupType == key)
                    return true;
            }
            return false;
        }

        public PowerupsData[] ToArray()
        {
            // Returns the sheet's own array, not a copy, so assigning into it changes what the
            // indexers, named properties and enumerators return.
            return _rows;
        }

        public PowerupsData Random()
        {
            // Unity's integer Range excludes its upper bound, so every index from 0 to Length-1
            // can be picked; an empty array gives Range(0,0), which returns 0, and the index then
            // throws.
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// These properties are tied to positions in Init's list, not to powerupType, so reordering
        /// the rows in Init changes which row slicer, bomb and rainbow return.
        /// </summary>
        public PowerupsData slicer { get { return _rows[0]; } }

        public PowerupsData bomb { get { return _rows[1]; } }

        public PowerupsData rainbow { get { return _rows[2]; } }

    }
}

namespace MetaSheetDataTypes
{
    public class ContinueGameData
    {
        public int continuesUsed;
        public int price;
        public int bonusMoves;
        public int bonusSlicersAmount;
        public int bonusBombsAmount;
        public int bonusRainbowsAmount;

        public ContinueGameData()
        {
        }

        public ContinueGameData(int continuesUsed, int price, int bonusMoves, int bonusSlicersAmount, int bonusBombsAmount, int bonusRainbowsAmount)
        {
            this.continuesUsed = continuesUsed;
            this.price = price;
            this.bonusMoves = bonusMoves;
            this.bonusSlicersAmount = bonusSlicersAmount;
            this.bonusBombsAmount = bonusBombsAmount;
            this.bonusRainbowsAmount = bonusRainbowsAmount;
        }
    }

    /// <summary>
    /// Same table pattern for continue offers but without a key column: rows are reached only by
    /// position, by foreach or at random.
    /// </summary>
    public class SheetContinueGameData : System.Collections.IEnumerable
    {
        public System.DateTime updated = new System.DateTime(2018, 11, 30, 0, 12, 6);
        public readonly string[] labels = new string[]{"int ContinuesUsed", "int Price", "int BonusMoves", "int BonusSlicersAmount", "int BonusBombsAmount", "int BonusRainbowsAmount"};

        /// <summary>
        /// Five null slots until Init replaces the array.
        /// </summary>
        private ContinueGameData[] _rows = new ContinueGameData[5];

        public SheetContinueGameData()
        {
        }

        //#
        //# 0	100	5	0	0	0
        //# 1	200	5	1	0	0
        //# 2	300	5	1	1	0
        //# 3	400	5	1	1	1
        //# 4	500	5	2	2	2
        //#
        public void Init()
        {
            // Here each row's continuesUsed equals its position, so this[2] gives price 300, 5
            // bonus moves, 1 slicer, 1 bomb and 0 rainbows; that match holds only while the rows
            // stay in this order.
            _rows = new ContinueGameData[]
            { 
            new ContinueGameData(0,100,5,0,0,0),  new ContinueGameData(1,200,5,1,0,0),  new ContinueGameData(2,300,5,1,1,0),  new ContinueGameData(3,400,5,1,1,1),  new ContinueGameData(4,500,5,2,2,2), 
            };
        }

        private class SheetEnumerator : System.Collections.IEnumerator
        {
            private SheetContinueGameData t;
            private int idx = -1;

            public SheetEnumerator(SheetContinueGameData t)
            {
                this.t = t;
            }

            public bool MoveNext()
            {
                // Same bounds rule as the powerup enumerator: true for each row in turn, then
                // false.
                if (idx < t._rows.Length - 1)
                {
                    ++idx;
                    return true;
                }
                else
                    return false;
            }

            public void Reset()
            {
                idx = -1;
            }

            public object Current
            {
                // Throws at idx -1, that is before the first MoveNext or after Reset.
                get { return t._rows[idx]; }
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }

        public int Length
        {
            get { return _rows.Length; }
        }

        public ContinueGameData this[int index]
        {
             // Looks rows up by array position; the continuesUsed field is never consulted.
             get { return _rows[index]; }
        }

        public ContinueGameData[] ToArray()
        {
            // The returned array is the sheet's own, so writes into it change later lookups.
            return _rows;
        }

        public ContinueGameData Random()
        {
            // Every offer has equal odds, whatever its continuesUsed or price.
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

    }
}

namespace MetaSheetDataTypes
{
    public class CharacterDefaultBehaviour
    {
        public string id;
        public string character;
        public string behaviour;

        public CharacterDefaultBehaviour()
        {
        }

        public CharacterDefaultBehaviour(string id, string character, string behaviour)
        {
            this.id = id;
            this.character = character;
            this.behaviour = behaviour;
        }
    }

    /// <summary>
    /// Per-character default behaviour rows keyed by id; Character and Behaviour are plain strings,
    /// and several rows share one character.
    /// </summary>
    public class SheetCharacterDefaultBehaviour : System.Collections.IEnumerable
    {
        public System.DateTime updated = new System.DateTime(2018, 11, 30, 0, 12, 6);
        public readonly string[] labels = new string[]{"string Id", "string Character", "string Behaviour"};

        /// <summary>
        /// Nine null slots until Init runs.
        /// </summary>
        private CharacterDefaultBehaviour[] _rows = new CharacterDefaultBehaviour[9];

        public SheetCharacterDefaultBehaviour()
        {
        }

        //#
        //# cdb_chef_standInKitchenCorner	Chef	StandInKitchenCorner
        //# cdb_chef_none	Chef	None
        //# cdb_chef_disabled	Chef	Disabled
        //# cdb_chef_standInKichenDiningHallTransition	Chef	StandInKichenDiningHallTransition
        //# cdb_owner_standInKichenDiningHallTransition	Owner	StandInKichenDiningHallTransition
        //# cdb_owner_standCloseDiningHallTable	Owner	StandCloseDiningHallTable
        //# cdb_owner_disabled	Owner	Disabled
        //# cdb_protagonist_phonecallDiningHall	Protagonist	PhonecallInDiningHall
        //# cdb_protagonist_none	Protagonist	None
        //#
        public void Init()
        {
            // The order of this list fixes the named properties below: the first entry is index 0
            // and the last is index 8.
            _rows = new CharacterDefaultBehaviour[]
            { 
            new CharacterDefaultBehaviour("cdb_chef_standInKitchenCorner", "Chef", "StandInKitchenCorner"),  new CharacterDefaultBehaviour("cdb_chef_none", "Chef", "None"),  new CharacterDefaultBehaviour("cdb_chef_disabled", "Chef", "Disabled"),  new CharacterDefaultBehaviour("cdb_chef_standInKichenDiningHallTransition", "Chef", "StandInKichenDiningHallTransition"),  new CharacterDefaultBehaviour("cdb_owner_standInKichenDiningHallTransition", "Owner", "StandInKichenDiningHallTransition"),  new CharacterDefaultBehaviour("cdb_owner_standCloseDiningHallTable", "Owner", "StandCloseDiningHallTable"),  new CharacterDefaultBehaviour("cdb_owner_disabled", "Owner", "Disabled"),  new CharacterDefaultBehaviour("cdb_protagonist_phonecallDiningHall", "Protagonist", "PhonecallInDiningHall"),  new CharacterDefaultBehaviour("cdb_protagonist_none", "Protagonist", "None"), 
            };
        }

        private class SheetEnumerator : System.Collections.IEnumerator
        {
            private SheetCharacterDefaultBehaviour t;
            private int idx = -1;

            public SheetEnumerator(SheetCharacterDefaultBehaviour t)
            {
                this.t = t;
            }

            public bool MoveNext()
            {
                if (idx < t._rows.Length - 1)
                {
                    ++idx;
                    return true;
                }
                else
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

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }

        public int Length
        {
            get { return _rows.Length; }
        }

        public CharacterDefaultBehaviour this[int index]
        {
             get { return _rows[index]; }
        }
        /// <summary>
        /// Searches the id column only, so passing a character name such as "Chef" returns null
        /// rather than a Chef row.
        /// </summary>
        public CharacterDefaultBehaviour this[string id]
        {
            get
            {
                for (int i = 0; i < _rows.Length; ++i)
                {
                    if (_rows[i].id == id)
                        return _rows[i];
                }
                return null;
            }
        }

        /// <summary>
        /// Same id comparison as the string indexer; true on the first match.
        /// </summary>
        public bool ContainsKey(string key)
        {
            for (int i = 0; i < _rows.Length; ++i)
            {
                if (_rows[i].id == key)
                    return true;
            }
            return false;
        }

        public CharacterDefaultBehaviour[] ToArray()
        {
            // Shared array, not a copy, as with the other sheets.
            return _rows;
        }

        public CharacterDefaultBehaviour Random()
        {
            // Uniform pick over all rows; throws on an empty array, because index 0 does not
            // exist.
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// Each named property returns a fixed position; after Init the row's id matches the
        /// property name, but nothing checks this if rows are reordered or overwritten through
        /// ToArray.
        /// </summary>
        public CharacterDefaultBehaviour cdb_chef_standInKitchenCorner { get { return _rows[0]; } }

        public CharacterDefaultBehaviour cdb_chef_none { get { return _rows[1]; } }

        public CharacterDefaultBehaviour cdb_chef_disabled { get { return _rows[2]; } }

        public CharacterDefaultBehaviour cdb_chef_standInKichenDiningHallTransition { get { return _rows[3]; } }

        public CharacterDefaultBehaviour cdb_owner_standInKichenDiningHallTransition { get { return _rows[4]; } }

        public CharacterDefaultBehaviour cdb_owner_standCloseDiningHallTable { get { return _rows[5]; } }

        public CharacterDefaultBehaviour cdb_owner_disabled { get { return _rows[6]; } }

        public CharacterDefaultBehaviour cdb_protagonist_phonecallDiningHall { get { return _rows[7]; } }

        /// <summary>
        /// Index 8 is the last row; if Init's list had fewer than nine entries, this property would
        /// throw IndexOutOfRangeException.
        /// </summary>
        public CharacterDefaultBehaviour cdb_protagonist_none { get { return _rows[8]; } }

    }
}
