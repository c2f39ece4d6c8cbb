/*
 * Static access point for player progress and settings. Coins, clan currency, stars, levels, names
 * and booster counts go through the service locator's user state. Lives, audio states, the heart
 * timer, the notification flag and the lost-all-lives flag live in PlayerPrefs. The setters for
 * lives, coins, stars and max level write first and then fire their change event with the new
 * value. Init must run first so that the level limit is loaded from config. Any coin read or write
 * first grants the starting coins once.
 */
using DG.Tweening;
using Newtonsoft.Json;
using Selrolor.Helpers;
using System;
using AldeTix.Core;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using UnityEngine;
using Random = UnityEngine.Random;
using Aldetix.Taxonomy;

public static class GameData
{
    public enum CurrencyTypes
    {
        COINS,
        CLAN_CURRENCY
    }

    public const string DAILY_REWARD_CONSECUTIVE_DAY_KEY = "DailyRewardConsecutiveDay";
    public const string DAILY_REWARD_LATEST_TICK_KEY = "DailyRewardLatestTick";
    public const int DAILY_REWARD_LEVEL_UNLOCK = 10;
    public const int UI_LAYER = 5;
    public const string DECORATIONS_TUTORIAL_PREFS_PATH = "decorationTutorial";

    public static readonly int[] TUTORIAL_LEVELS = { 1, 2, 3, 5, 7 };
    public static readonly string LocalNotificationsKey = "LocalNotifications";
    /// <summary>
    /// Uses local time, not UTC, counted in 100-nanosecond ticks.
    /// </summary>
    public static long TimeNowTicks => DateTime.Now.Ticks;
    
    // Facebook Lives Response
    public const long FACEBOOK_LIVES_SENDING_REACTIVATION_TICKS = TimeSpan.TicksPerDay;
    /// <summary>
    /// Both reactivation spans equal one day, which is 864,000,000,000 ticks.
    /// </summary>
    public const long FACEBOOK_LIVES_REQUEST_REACTIVATION_TICKS = TimeSpan.TicksPerDay;
    public const string REWARD_LIVE_TEXT = "Bonus Live";
    
    public static string gameFTUEDone = "FTUECompleted";
    private static string livesPath = "Lives";
    private static string heartPath = "HeartTimer";
    public static string CHAPTER_PROGRESS_PATH = "ChapterProgress";
    public static string FACEBOOK_USERNAME_PATH = "FacebookUserName";

    private static string hammerBoosterPath = BoosterId.Hammer.ToString();
    private static string graterBoosterPath  = BoosterId.Grater.ToString();
    private static string whiskBoosterPath  = BoosterId.Whisk.ToString();
    private static string rollingPinBoosterPath  = BoosterId.RollingPin.ToString();
    
    public static string musicPath = "music";
    public static string soundPath = "sound";
    /// <summary>
    /// Stays 0 until InitLevelLimit finds a level config.
    /// </summary>
    private static int ingameLevelLimit;    // the highest level that the player can play
    
    private const string LEVELS_CONFIG_RESOURCE_PATH = "Levels/Config/LevelsConfigSO";

    public static Selrolor.Helpers.GenericAction<int> OnLivesChanged;
    public static GenericAction<int> OnStarCurrencyChanged;
    public static GenericAction<int, int> OnCoinsChanged;
    public static GenericAction<int> OnMaxLevelChanged;
    public static bool LevelWon = false;

    
    private static Action<GameBonusEvent> bonusAction;

    public static IUser UserState => ServiceLocator.UserState;

    /// <summary>
    /// Call this before MaxLevelAvailable or IsCurrentLevelAvailable, since both read the limit it
    /// loads.
    /// </summary>
    public static void Init()
    {
        InitLevelLimit();
    }

    /// <summary>
    /// Each access fetches the balancing config again from the config service.
    /// </summary>
    public static InitConfigBalancing.Hearts HeartsConfig => InitConfig.hearts;

    public static InitConfigBalancing InitConfig => ServiceLocator.Config.Get<InitConfigBalancing>();

    public static int Lives
    {
        // If no lives are stored yet, the value is the configured maximum.
        get => PlayerPrefs.GetInt(livesPath, HeartsConfig.maxLives);
        set
        {
            PlayerPrefs.SetInt(livesPath, value);
            // Saving right away keeps the value on disk before the listeners react.
            PlayerPrefs.Save();
            GenericEventHandlerHelper.Fire(OnLivesChanged, value);
        }
    }

    public static int Coins
    {
        get
        {
            // Reading the balance also grants the starting coins if they haven't been granted.
            AwardInitialCoins();
            return (int) UserState.Currencies.Coins.Quantity;
        }
        set
        {
            AwardInitialCoins();
            // The grant happens before this read, so on a first-ever write the old value is the
            // starting amount. For example, a starting amount of 100 with a write of 150 fires
            // (100, 150).
            var oldVal = (int) UserState.Currencies.Coins.Quantity;
            UserState.Currencies.Coins.Quantity = value;
            GenericEventHandlerHelper.Fire(OnCoinsChanged, oldVal, value);
        }
    }

    public static int ClanCurrency
    {
        // No initial grant and no change event, unlike Coins.
        get => (int) UserState.Currencies.ClanCurrency.Quantity;
        set => UserState.Currencies.ClanCurrency.Quantity = value;
    }

    /// <summary>
    /// Picks one of four configured rewards. For example, isHard true with isClan false returns
    /// levelHard, and both false returns levelNormal.
    /// </summary>
    public static int GetCoinsForLevelWin(bool isHard = false, bool isClan = false)
    {
        int  reward = 0;
    
        InitConfigBalancing.CoinWinRewards rewards = ServiceLocator.Config.Get<InitConfigBalancing>().coinWinRewards;
            
        if (isHard)
        {
            reward = isClan ? rewards.levelClanHard : rewards.levelHard;
        }
        else
        {
            reward = isClan ? rewards.levelClanNormal : rewards.levelNormal;
        }

        return reward;
    }

    public static string UsersName
    {
        get => UserState.UsersName;
        set => UserState.UsersName = value;
    }

    public static int Stars
    {
        get => UserState.Stars.CurrentStars;
        set
        {
            UserState.Stars.CurrentStars = value;
            GenericEventHandlerHelper.Fire(OnStarCurrencyChanged,value);
        }
    }

    public static string LevelsResourcePath => "Levels/";

    public static int MaxLevel
    {
        get => UserState.MaxLevel;
        set
        {
            UserState.MaxLevel = value;
            GenericEventHandlerHelper.Fire(OnMaxLevelChanged, value);   
        }
    }

    public static int CurrentLevel
    {
        get => UserState.CurrentLevel;
        set => UserState.CurrentLevel = value;
    }

    /// <summary>
    /// True only on level 1 while the user state hasn't recorded the initial sequence as seen.
    /// </summary>
    public static bool IsIntro => CurrentLevel == 1 && !ServiceLocator.UserState.InitialSequenceSeen;

    public static int MaxLevelAvailable => ingameLevelLimit;

    /// <summary>
    /// Each booster count is keyed by its BoosterId name in the user state.
    /// </summary>
    public static int HammerBoosterCount
    {
        get => UserState.GetBoosterCount(hammerBoosterPath);
        set => UserState.SetBoosterCount(hammerBoosterPath, value);
    }

    public static int GraterBoosterCount
    {
        get => UserState.GetBoosterCount(graterBoosterPath);
        set => UserState.SetBoosterCount(graterBoosterPath, value);
    }

    public static int WhiskBoosterCount
    {
        get => UserState.GetBoosterCount(whiskBoosterPath);
        set => UserState.SetBoosterCount(whiskBoosterPath, value);
    }

    public static int RollingPinBoosterCount
    {
        get => UserState.GetBoosterCount(rollingPinBoosterPath);
        set => UserState.SetBoosterCount(rollingPinBoosterPath, value);
    }

    public static int MusicState
    {
        // If no value is stored, this returns 1.
        get => PlayerPrefs.GetInt(musicPath, 1);
        set
        {
            PlayerPrefs.SetInt(musicPath, value);
            PlayerPrefs.Save();
        }
    }

    public static int SoundState
    {
        get => PlayerPrefs.GetInt(soundPath, 1);
        set
        {
            PlayerPrefs.SetInt(soundPath, value);
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// The value is stored as the string form of DateTime.ToBinary, which keeps the DateTime kind.
    /// If the key is absent, the current local time is returned.
    /// </summary>
    public static DateTime nextHeartTimer
    {
        get
        {
            if (!PlayerPrefs.HasKey(heartPath))
            {
                return DateTime.Now;
            }
            // A stored string that isn't a decimal integer makes Convert.ToInt64 throw.
            var binary = Convert.ToInt64(PlayerPrefs.GetString(heartPath));
            return DateTime.FromBinary(binary);
        }
        set { SetString(heartPath, value.ToBinary().ToString()); }
    }

    /// <summary>
    /// Runs once per user state. It overwrites the coin quantity with the configured starting
    /// amount and dispatches a bonus event for that amount. Setting the flag last makes every later
    /// call do nothing.
    /// </summary>
    private static void AwardInitialCoins()
    {
        if (!UserState.Currencies.Coins.HasInitialCoins)
        {
            UserState.Currencies.Coins.Quantity = InitConfig.startingCoins;
            ServiceLocator.EventService.Dispatch<Aldetix.Taxonomy.GameBonusEvent>(e =>
            {
                e.Currency = "coins";
                e.ItemID = "coins";
                e.Amount = InitConfig.startingCoins;
                e.ItemQuantity = 1;
                e.ItemBalance = -1;
            });
            UserState.Currencies.Coins.HasInitialCoins = true;
        }
    }

    public static bool LostAllLives
    {
        // Stored as 1 or 0. Any other stored value reads as false.
        get => PlayerPrefs.GetInt("LostAllLives", 0) == 1;
        set => PlayerPrefs.SetInt("LostAllLives", value ? 1 : 0);
    }

    /// <summary>
    /// DeleteAll wipes every PlayerPrefs key first, so the defaults are written after the bridge
    /// call. The Lives, Coins, Stars and MaxLevel setters each fire their change event.
    /// CurrentLevel is set without one.
    /// </summary>
    public static void Reset()
    {
        PlayerPrefs.DeleteAll();
        AldeTixBridge.Execute();
        Lives = HeartsConfig.maxLives;
        Coins = InitConfig.startingCoins;
        Stars = 0;
        MaxLevel = 1;
        CurrentLevel = 1;
    }

    public static void SetInt(string path, int value)
    {
        PlayerPrefs.SetInt(path, value);
        PlayerPrefs.Save();
    }

    public static string GetString(string path, string defaultValue = "")
    {
        return PlayerPrefs.GetString(path, defaultValue);
    }

    public static void SetString(string path, string value)
    {
        PlayerPrefs.SetString(path, value);
        PlayerPrefs.Save();
    }
    
    /// <summary>
    /// If no config is found, the error is logged and the previous limit is kept.
    /// </summary>
    private static void InitLevelLimit()
    {
        LevelConfig levelConfig = ServiceLocator.Config.Get<LevelConfig>();
        if (levelConfig == null)
        {
            Debug.LogError("Could not find the level config");
            return;
        }

        ingameLevelLimit = levelConfig.ingameLevelLimit;
    }

    /// <summary>
    /// Compares MaxLevel, not CurrentLevel, against the limit. With a limit of 50, a MaxLevel of 50
    /// is available and 51 is not. If the limit is still 0, no MaxLevel of 1 or more is available.
    /// </summary>
    public static bool IsCurrentLevelAvailable()
    {
        return MaxLevel <= ingameLevelLimit;
    }

    public static bool IsLocalNotifactionsEnabled()
    {
        // Any positive stored value counts as enabled. When the key is unset, the result is
        // enabled.
        return PlayerPrefs.GetInt(LocalNotificationsKey, defaultValue: 1) > 0;
    }
    public static void SetLocalNotifactionsEnabled(bool isOn)
    {
        // true is stored as 1 and false as 0, and SetInt saves right away.
        SetInt(LocalNotificationsKey, Convert.ToInt32(isOn));
    }

    public static string FacebookUserName
    {
        get => UserState.FacebookUserName;
        set => UserState.FacebookUserName = value;
    }
}
