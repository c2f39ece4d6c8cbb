/*
 * Holds the player's save data as a keyed state tree tied to a backend client. Scalar settings and
 * progress are top-level values read with a default when the key is absent, and integer values are
 * stored as longs. Quests, map objects, stars, tutorials, levels, end-of-content data and unlocked
 * areas each get a child handler that is created in Setup. Reset and ResetProgress work through
 * those handlers first and then restore the top-level defaults. Social login data goes straight to
 * the backend client, whose Update is called after each change.
 */
using AldeTix.Scripts;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.State;
using VelvoVik.Core.Utilities;
using UnityEngine;
using System.Collections.Generic;
using gs;
using VelvoVik.Core.Model;
using VelvoVik.Core.State;
using AldeTix.Map;
using AldeTix.Scripts.EndOfContent;
using gs.util;

namespace AldeTix.Core.Service.State
{
  /// <summary>
  /// Data, describing user data. It will be uploaded or downloaded from server
  /// Most new read/write should be move here at least for all properties that are common to all velvovik games
  /// </summary>
  public sealed class UserState : DefaultUser, IUser
  {
    private const string USERS_NAME = "users-name";
    private const string KITCHEN_DOORS_OPEN = "kitchen-doors";
    private const string CURRENT_LEVEL = "current-level";
    private const string MAX_LEVEL = "max-level";
    private const string GS_FB_IDENTIFIER = "fbAccessToken";
    private const string CHEATS_ON = "cheats-on";
    private const string SHOW_RATE_US = "rateUsEnabled";
    private const string RATE_US_SHOWN_COUNT = "rateUsShownCount";
    private const string RATE_US_SHOWN_DATE = "rateUsShownDate";
    private const string END_OF_CONTENT_SCORE = "EocScore";
    private const string INITIAL_SEQUENCE_SEEN = "InitialSequenceSeen";
    private const string INBOX_VIEWED_TIME = "inboxViewedTime";
    private const string LAST_CLAN_ID = "lastClanId";
    private const string LAST_TASK_ID = "lastTaskId";
    private const string LAST_CHAT_ANALYTIC_TIMESTAMP = "LastChatAnalyticTimestamp";
    private const string CHAPTER_REWARDS_PENDING = "ChapterRewardsPending";
    private const string CHAPTER_OF_LATEST_COLLECTED_REWARD = "ChapterOfLatestCollectedReward";
    private const string CURRENT_LANGUAGE_KEY = "SelectedLocale";

    public Quests Quests { get; private set; }
    public MapObjects MapObjects { get; private set; }
    public AgentsIdleBehaviours AgentsDefaultBehaviours { get; private set; }
    public Currencies Currencies { get; private set; }
    public Stars Stars { get; private set; }
    public Tutorials SavedTutorials { get; private set; }
    public Levels Levels { get; private set; }
    public EndOfContentState EndOfContent { get; private set; }
    public EocFinishedLevelCountData EocFinishedLevelData { get; private set; }
    public UnlockedArea UnlockedAreaData { get; private set; }

    public UserState(Future<Client> futureBackend, IEventService eventService)
      : base(futureBackend, eventService)
    {
    }

    /// <summary>
    /// The child handler properties stay null until this runs, so ResetProgress and the tutorial
    /// helpers depend on Setup having been called first.
    /// </summary>
    public override void Setup(IDictionary<string, object> topLevelState)
    {
      base.Setup(topLevelState);

      Quests = CreateHandler<Quests>();
      MapObjects = CreateHandler<MapObjects>();
      AgentsDefaultBehaviours = CreateHandler<AgentsIdleBehaviours>();
      Currencies = CreateHandler<Currencies>();
      Stars = CreateHandler<Stars>();
      SavedTutorials = CreateHandler<Tutorials>();
      Levels = CreateHandler<Levels>();
      EndOfContent = CreateHandler<EndOfContentState>();
      EocFinishedLevelData = CreateHandler<EocFinishedLevelCountData>();
      UnlockedAreaData = CreateHandler<UnlockedArea>();

      //Old string value that is not needed any more, left here to clear old saves
      if (GetValue<string>("rate-us-shown-date", null) != null)
      {
        SetValue<string>("rate-us-shown-date", null);
      }
    }

    public string UsersName
    {
      // Reads the literal key "users-name", which has the same text as USERS_NAME, the key used by
      // the setter.
      get { return GetValue<string>("users-name", (string)null); }
      set { SetValue(USERS_NAME, value); }
    }

    public bool CheatsOn
    {
      // Returns false while state is null instead of calling GetValue.
      get { return state != null && GetValue(CHEATS_ON, false); }
      set { SetValue(CHEATS_ON, value); }
    }

    public bool KitchenExitDoorsOpened
    {
      // A missing key reads as true, so the doors count as open until false is stored.
      get { return GetValue(KITCHEN_DOORS_OPEN, true); }
      set { SetValue(KITCHEN_DOORS_OPEN, value); }
    }

    public int MaxLevel
    {
      // Writes lower than the current level are ignored, so ResetProgress sets CurrentLevel to 1
      // before MaxLevel.
      get => (int)GetValue(MAX_LEVEL, 1L);
      set
      {
        // Example: with CurrentLevel at 5, writing 3 is dropped, while writing 5 or 7 is stored. A
        // missing current level counts as 1.
        if (value >= GetValue(CURRENT_LEVEL, 1L))
        {
          SetValue(MAX_LEVEL, (long)value);
        }
      }
    }

    public int CurrentLevel
    {
      get => (int)GetValue(CURRENT_LEVEL, 1L);
      set
      {
        // SetValue is called only when the level actually changes, so assigning the current value
        // again writes nothing.
        if (value != GetValue(CURRENT_LEVEL, 1L))
        {
          SetValue(CURRENT_LEVEL, (long)value);
        }
      }
    }

    public int EndOfContentScore
    {
      get => (int)GetValue(END_OF_CONTENT_SCORE, 0L);
      private set => SetValue(END_OF_CONTENT_SCORE, (long)value);
    }

    public string FacebookUserName
    {
      get => GetValue(GameData.FACEBOOK_USERNAME_PATH, string.Empty);
      set => SetValue(GameData.FACEBOOK_USERNAME_PATH, value);
    }

    public bool gameFTUEDone
    {
      get => GetValue(GameData.gameFTUEDone, false);
      set => SetValue(GameData.gameFTUEDone, value);
    }

    public int ChapterNumber
    {
      get => (int)GetValue(GameData.CHAPTER_PROGRESS_PATH, 1L);
      set => SetValue(GameData.CHAPTER_PROGRESS_PATH, (long)value);
    }

    public bool ChapterRewardsPending
    {
      get => GetValue(CHAPTER_REWARDS_PENDING, false);
      set => SetValue(CHAPTER_REWARDS_PENDING, value);
    }

    public bool ShowRateUs
    {
      // Defaults to true, so the rate prompt is enabled until it is turned off explicitly.
      get => GetValue(SHOW_RATE_US, true);
      set => SetValue(SHOW_RATE_US, value);
    }

    public int RateUsShownCount
    {
      get => (int)GetValue(RATE_US_SHOWN_COUNT, 0L);
      set => SetValue(RATE_US_SHOWN_COUNT, (long)value);
    }

    public long RateUsShownDate
    {
      get => GetValue(RATE_US_SHOWN_DATE, 0L);
      set => SetValue(RATE_US_SHOWN_DATE, value);
    }

    public bool InitialSequenceSeen
    {
      get => GetValue(INITIAL_SEQUENCE_SEEN, false);
      set => SetValue(INITIAL_SEQUENCE_SEEN, value);
    }

    public long InboxViewedTime
    {
      get => GetValue(INBOX_VIEWED_TIME, 0L);
      set => SetValue(INBOX_VIEWED_TIME, value);
    }

    public string LastClanId
    {
      get => GetValue(LAST_CLAN_ID, string.Empty);
      set => SetValue(LAST_CLAN_ID, value);
    }
    
    public string LastTaskId
    {
      get => GetValue(LAST_TASK_ID, string.Empty);
      set => SetValue(LAST_TASK_ID, value);
    }

    public long LastChatAnalyticTimestamp
    {
      get => GetValue(LAST_CHAT_ANALYTIC_TIMESTAMP, 0L);
      set => SetValue(LAST_CHAT_ANALYTIC_TIMESTAMP, value);
    }

    /// <summary>
    /// Booster counts are top-level entries under whatever key the caller passes, stored as longs
    /// and defaulting to 0.
    /// </summary>
    public int GetBoosterCount(string boosterKey)
    {
      return (int)GetValue(boosterKey, 0L);
    }

    public void SetBoosterCount(string boosterKey, int value)
    {
      SetValue(boosterKey, (long)value);
    }

    /// <summary>
    /// Delegates to the Tutorials handler, so it needs Setup to have created SavedTutorials.
    /// </summary>
    public bool GetTutorialSeen(string tutorialID)
    {
      return SavedTutorials.HasCompleted(tutorialID);
    }

    public void SetTutorialSeen(string tutorialID)
    {
      SavedTutorials.MarkCompleted(tutorialID);
    }

    public int ChapterOfLatestCollectedReward
    {
      get => (int)GetValue(CHAPTER_OF_LATEST_COLLECTED_REWARD, 0L);
      set => SetValue(CHAPTER_OF_LATEST_COLLECTED_REWARD, (long)value);
    }

    public string CurrentLanguage
    {
      get => GetValue(CURRENT_LANGUAGE_KEY, string.Empty);
      set => SetValue(CURRENT_LANGUAGE_KEY, value);
    }

    /// <summary>
    /// Progress is reset through the handlers first. The whole top-level dictionary is then
    /// replaced with an empty one, which also drops values ResetProgress does not touch, such as
    /// the name and language. NotifyListeners runs last.
    /// </summary>
    public void Reset()
    {
      ResetProgress();
      state = new Dictionary<string, object>();
      NotifyListeners();
    }

    /// <summary>
    /// The order matters for MaxLevel, which ignores writes below CurrentLevel, so CurrentLevel is
    /// set to 1 first.
    /// </summary>
    public void ResetProgress()
    {
      // Each handler resets its own data. For currencies only the Boosters part is reset here.
      Quests.Reset();
      MapObjects.Reset();
      Stars.Reset();
      AgentsDefaultBehaviours.Reset();
      SavedTutorials.Reset();
      Levels.Reset();
      Currencies.Boosters.Reset();
      EndOfContent.Reset();
      EocFinishedLevelData.Reset();
      UnlockedAreaData.Reset();

      // Rate-us state goes back to its defaults: shown zero times, date 0, and the prompt enabled.
      RateUsShownCount = 0;
      RateUsShownDate = 0;
      ShowRateUs = true;
      CurrentLevel = 1;
      MaxLevel = 1;
      // Uses the private setter directly, so unlike ResetEOCScore this does not ask the
      // leaderboard service to update.
      EndOfContentScore = 0;
    }

    public void SetSocialIdAndToken(string socialId, string token)
    {
      // Acts only when the id changes, by storing the id and the token under GS_FB_IDENTIFIER and
      // then calling Update. Passing the same id with a new token changes nothing.
      if (socialId != backend.SocialId)
      {
        backend.SocialId = socialId;
        backend.SetIdentifier(GS_FB_IDENTIFIER, token);
        backend.Update();
      }
    }

    public void UnsetSocialId()
    {
      Debug.Log("Unset SocialId");
      backend.SocialId = null;
      backend.Update();
    }

    public string GetSocialId()
    {
      return backend.SocialId;
    }

    public void AddEocScore(int gainedAdditionalScore)
    {
      // Adds to the stored score (for example 120 plus 30 stores 150) and then asks the
      // leaderboard service from ServiceRegistry to refresh the user's score.
      EndOfContentScore = gainedAdditionalScore + EndOfContentScore;
      ServiceRegistry.Get<EndOfContentLeaderboardDataService>().UpdateUsersScore();
    }

    public void ResetEOCScore()
    {
      EndOfContentScore = 0;
      ServiceRegistry.Get<EndOfContentLeaderboardDataService>().UpdateUsersScore();
    }

    private T CreateHandler<T>() where T : StateHandler
    {
      // Builds each child handler through the shared factory. It passes
      // UpdateBackendAndNotifyListenersCallback as the change callback, the backend's state, and
      // the children list the new handler is registered in.
      return factory.CreateAndRegisterAsChild<T>(UpdateBackendAndNotifyListenersCallback, backend.State, children);
    }
  }
}
