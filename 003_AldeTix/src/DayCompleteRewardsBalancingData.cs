/*
 * Serializable reward row for completing a day. It holds an index, amounts of coins, bombs,
 * slicers, rainbows, hammers, shuffles and lives, and an unlimited-lives duration, each in a
 * private Unity-serialized field behind a get/set property.
 */
using UnityEngine;

[System.Serializable]
public class DayCompleteRewardsBalancingData {
    /// <summary>
    /// Unity serializes these private fields because of SerializeField, so the field names are what
    /// saved assets store. Renaming a field loses the values already stored under its old name.
    /// </summary>
    [SerializeField]
    int daycompleteindex;

    [SerializeField]
    int coins;

    [SerializeField]
    int bomb;

    [SerializeField]
    int slicer;

    [SerializeField]
    int rainbow;

    [SerializeField]
    int hammer;

    [SerializeField]
    int shuffle;

    [SerializeField]
    int lives;

    [SerializeField]
    int unlimitedLivesMinutes;

    /// <summary>
    /// No property clamps or checks its value, so zero or negative amounts pass through unchanged.
    /// </summary>
    public int Daycompleteindex {
        get {
            return daycompleteindex;
        }
        set {
            daycompleteindex = value;
        }
    }

    public int Coins {
        get {
            return coins;
        }
        set {
            coins = value;
        }
    }

    public int Bomb {
        get {
            return bomb;
        }
        set {
            bomb = value;
        }
    }
    
    public int Slicer {
        get {
            return slicer;
        }
        set {
            slicer = value;
        }
    }

    public int Rainbow {
        get {
            return rainbow;
        }
        set {
            rainbow = value;
        }
    }
    
    public int Hammer {
        get {
            return hammer;
        }
        set {
            hammer = value;
        }
    }

    public int Shuffle {
        get {
            return shuffle;
        }
        set {
            shuffle = value;
        }
    }

    public int Lives {
        get {
            return lives;
        }
        set {
            lives = value;
        }
    }

    public int UnlimitedLivesMinutes {
        get {
            return unlimitedLivesMinutes;
        }
        set {
            unlimitedLivesMinutes = value;
        }
    }
}
