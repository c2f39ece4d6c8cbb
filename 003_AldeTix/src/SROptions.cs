using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Map.Progress;
using AldeTix.Map.UI;
using AldeTix.Scripts.Discovery;
using AldeTix.Scripts.EndOfContent;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SROptions
{
    /// <summary>
    /// This is the upper bound for the chapter clamp and equals the highest ChapterName value.
    /// </summary>
    private const int DAYS_COUNT = 4;

    public static Selrolor.Helpers.GenericAction OnRainbowAdded;

    private static readonly SROptions _current = new SROptions();

    private int currentQuestIndexToFastForward;
    private ChapterName chapterName = ChapterName.Kitchen1;
    private int questToSet = 1;

    public static SROptions Current
    {
        get { return _current; }
    }

    public event SROptionsPropertyChanged PropertyChanged;

    public void OnPropertyChanged(string propertyName)
    {
        // The null check skips the call when nothing is subscribed.
        if (PropertyChanged != null)
        {
            PropertyChanged(this, propertyName);
        }
    }

    [Category("Ingame")]
    [DisplayName("Collapse Mode")]
    [Sort(0)]
    public bool CollapseOneMode
    {
        get { return Contexts.sharedInstance.gameState.isCheat; }
        set { Contexts.sharedInstance.gameState.isCheat = value; }
    }

    [Category("Ingame")]
    [Sort(1)]
    public bool InfiniteMoves
    {
        get { return Contexts.sharedInstance.gameState.isInfiniteMovesCheat; }
        set { Contexts.sharedInstance.gameState.isInfiniteMovesCheat = value; }
    }

    private int QuestToSet
    {
        get { return questToSet; }
        // The value is clamped to 1..100: 0 becomes 1 and 250 becomes 100.
        set { questToSet = Mathf.Clamp(value, 1, 100); }
    }

    private string questId
    {
        get
        {
            List<QuestDescription> descriptions = Selrolor.AldeTix.QuestsTool.QuestsTool.Instance.QuestsInfoProvider.GetAllDescriptions();
            // This writes the clamped value back to the field, so an out-of-range SetDay is
            // corrected on the next read. For example, 7 becomes 4.
            chapterName = (ChapterName)Mathf.Clamp((int)chapterName, 1, DAYS_COUNT);
            int chapterNumber = (int)chapterName;
            // Chapter numbers up to 9 are zero-padded, so chapter 3 gives "ch_03".
            string chapter = chapterNumber > 9 ? chapterNumber.ToString() : "ch_0" + chapterNumber;
            // Quests are matched by substring, so any id that contains the chapter text counts, in
            // provider order.
            List<string> ids = descriptions
                .Where(data => data.Id.Contains(chapter))
                .Select(data => data.Id)
                .ToList();
            // questToSet is 1-based. Past the end it falls back to the last id. With no matching
            // ids, Last() throws InvalidOperationException.
            int index = questToSet - 1;
            if (ids.Count > index)
            {
                return ids[index];
            }
            return ids.Last();
        }
    }

    [Category("Cheats")]
    [Sort(1)]
    public int Lives
    {
        get { return GameData.Lives; }
        set { GameData.Lives = value; }
    }

    [Category("Cheats")]
    [Sort(1)]
    [Increment(5)]
    public int Stars
    {
        get { return GameData.Stars; }
        set { GameData.Stars = value; }
    }

    [Category("Cheats")]
    [Sort(1)]
    [Increment(100)]
    public int Coins
    {
        get { return GameData.Coins; }
        set { GameData.Coins = value; }
    }

    [Category("Cheats")]
    [Sort(1)]
    [Increment(100)]
    public int ClanCurrency
    {
        get { return GameData.ClanCurrency; }
        set { GameData.ClanCurrency = value; }
    }

    [Category("Cheats")]
    [Sort(1)]
    public int Powerup_Bomb
    {
        get { return ServiceRegistry.Get<BoosterService>().GetQuantity(PowerupType.Bomb); }
        set { ServiceRegistry.Get<BoosterService>().SetQuantity(PowerupType.Bomb, value); }
    }

    [Category("Cheats")]
    [Sort(1)]
    public int Powerup_Rainbow
    {
        get { return ServiceRegistry.Get<BoosterService>().GetQuantity(PowerupType.Rainbow); }
        set { ServiceRegistry.Get<BoosterService>().SetQuantity(PowerupType.Rainbow, value); }
    }

    [Category("Cheats")]
    [Sort(1)]
    public int Powerup_Slicer
    {
        get { return ServiceRegistry.Get<BoosterService>().GetQuantity(PowerupType.Slicer); }
        set { ServiceRegistry.Get<BoosterService>().SetQuantity(PowerupType.Slicer, value); }
    }

    [Category("General")]
    [Sort(1)]
    public void ResetAccountAndQuit()
    {
        Singleton<AldeTix.GameManager>.Instance.ResetAccountAndQuit();
    }

    [Category("General")]
    [Sort(2)]
    public string BuildVersion
    {
        get { return Application.version; }
    }

    [Category("General")]
    [DisplayName("SetAllToDefault")]
    [Sort(3)]
    public void SetAllToDefault()
    {
        SettingsService.AreaKill.ResetFactors();
        SettingsService.BoostersSettings.ResetFactors();
        SettingsService.LineKiller.ResetFactors();
        SettingsService.PowerupsSettings.ResetFactors();
        SettingsService.Reshuffling.ResetFactors();
        SettingsService.TokenOptions.ResetFactors();
        SettingsService.TokensAnimation.ResetFactors();
    }

    [Category("General")]
    [Sort(4)]
    public string UserId
    {
        get { return ServiceLocator.ClientID; }
    }

    [Category("General")]
    [Sort(4)]
    public string Tier
    {
        get { return Graphics.activeTier.ToString(); }
    }

    [Category("Cheats")]
    [Sort(3)]
    [Increment(1)]
    public int Level
    {
        get { return GameData.MaxLevel; }
        set
        {
            // Both values are written so that OpenLevel loads the level chosen here.
            GameData.MaxLevel = value;
            GameData.CurrentLevel = value;
        }
    }

    [Category("Cheats")]
    [Sort(3)]
    public void OpenLevel()
    {
        // LevelsResourcePath is tried first, then "Levels/". If neither resolves, the method logs
        // an error and returns without changing state.
        LevelSetupSO levelSetup = Resources.Load<LevelSetupSO>(GameData.LevelsResourcePath + GameData.CurrentLevel);
        if (levelSetup == null)
        {
            levelSetup = Resources.Load<LevelSetupSO>("Levels/" + GameData.CurrentLevel);
            if (levelSetup == null)
            {
                Debug.LogError("No Level Found");
                return;
            }
        }

        // A copy is handed to state, so edits made during play don't touch the loaded asset.
        LevelSetupSO levelCopy = UnityEngine.Object.Instantiate(levelSetup);
        StateContext state = Contexts.sharedInstance.state;
        state.ReplaceGameLevelData(levelCopy);
        state.ReplaceGamePlayType(GamePlayType.LevelBased);
        // An isDestroyBoard entity is created only when the ingame scene is already active, before
        // play is started again.
        if (SceneManager.GetActiveScene().name.Equals(SRScenes.Ingame.name))
        {
            Contexts.sharedInstance.gameState.CreateEntity().isDestroyBoard = true;
        }
        Singleton<AldeTix.GameManager>.Instance.OnPlayPressed();
        SRDebug.Instance.HideDebugPanel();
    }

    [Category("Cheats")]
    [Sort(5)]
    [Increment(0.1f)]
    public float SetTimeScale
    {
        get { return Time.timeScale; }
        // A value of 0 stops time-scaled updates. The panel steps by 0.1.
        set { Time.timeScale = value; }
    }

    [Category("Cheats")]
    [Sort(5)]
    public void ResetTutorials()
    {
        // Only the keys IngameTutorialSeen1 through IngameTutorialSeen1000 are cleared. Higher
        // numbers keep their value.
        for (int i = 1; i <= 1000; i++)
        {
            GameData.SetInt("IngameTutorialSeen" + i, 0);
        }
        GameData.SetInt("decorationTutorial", 0);
    }

    [Category("Cheats")]
    [Sort(6)]
    [Increment(1)]
    public ChapterName SetDay
    {
        get { return chapterName; }
        set { chapterName = value; }
    }

    [Category("Cheats")]
    [Sort(7)]
    [Increment(1)]
    public float SetQuest
    {
        get { return QuestToSet; }
        // The float is truncated toward zero before clamping, so 2.9 becomes quest 2 and 0.5
        // becomes 0, then 1.
        set { QuestToSet = (int)value; }
    }

    [Category("Cheats")]
    [Sort(8)]
    public void ShowDialogFromTop()
    {
        TutorialSequencePopup popup = TutorialManager.Instance.GetTutorialSequencePopup();
        popup.ShowDialog("Test 1", true, true, true, TutorialSequencePopUpShowType.FromTop);
    }

    [Category("Cheats")]
    [Sort(8)]
    public void ShowDialogFromBottom()
    {
        TutorialSequencePopup popup = TutorialManager.Instance.GetTutorialSequencePopup();
        popup.ShowDialog("Test 2", true, true, true, TutorialSequencePopUpShowType.FromBottom);
    }

    [Category("Cheats")]
    [Sort(8)]
    public void ShowDiscoveryItem()
    {
        // The panel is hidden before the item is shown.
        SRDebug.Instance.HideDebugPanel();
        DiscoveryManager.Instance.ShowItem("recipe small", "Discovery", "Unlocked: The secret to the perfect roast chicken!");
    }

    [Category("Cheats")]
    [Sort(9)]
    public void ShowStartChapter()
    {
        SRDebug.Instance.HideDebugPanel();
        ChapterStartDialog dialog = Singleton<UIManager>.Instance.OpenDialog<ChapterStartDialog>(true) as ChapterStartDialog;
        dialog.Setview("Chapter 12", "The delivery guy always rings twice!");
    }

    [Category("End Of Content")]
    [DisplayName("Activate EOC")]
    [Sort(0)]
    public void ActivateEOC()
    {
        SRDebug.Instance.HideDebugPanel();
        LevelConfig levelConfig = ServiceLocator.Config.Get<LevelConfig>();
        // Without a level config, the panel is already hidden but nothing else changes.
        if (levelConfig == null)
        {
            Debug.LogError("Could not find the level config");
            return;
        }
        // End of content is entered by moving one level past the limit. A limit of 100 sets both
        // levels to 101.
        GameData.CurrentLevel = levelConfig.ingameLevelLimit + 1;
        GameData.MaxLevel = levelConfig.ingameLevelLimit + 1;
        ServiceRegistry.Get<SceneTransitionService>().StartLoading(SRScenes.MapScene.name);
    }

    [Category("End Of Content")]
    [DisplayName("DeActivate EOC")]
    [Sort(1)]
    public void DeActivateEoc()
    {
        StateContext state = Contexts.sharedInstance.state;
        // The existing EOC entity is reused if present; otherwise one is created. Either way, a
        // single entity ends up marked done and inactive.
        if (state.isEOC)
        {
            StateEntity eocEntity = state.eOCEntity;
            eocEntity.isEOCActive = false;
            eocEntity.isEOCDone = true;
        }
        else
        {
            StateEntity entity = state.CreateEntity();
            entity.isEOC = true;
            entity.isEOCDone = true;
            entity.isEOCActive = false;
        }
        // Both level counters are set back to 10 regardless of their previous values.
        GameData.CurrentLevel = 10;
        GameData.MaxLevel = 10;
        ServiceLocator.UserState.EndOfContent.EocActive = false;
    }

    [Category("End Of Content")]
    [DisplayName("Reward Rank1")]
    [Sort(7)]
    public void OpenRewardsForTier1()
    {
        // The cached rank is set before the dialog opens. The three reward actions differ only in
        // this value.
        ServiceRegistry.Get<EndOfContentLeaderboardDataService>().CachedUsersResultData.Rank = 1;
        Singleton<UIManager>.Instance.OpenDialog<EocLeaderboardRewardDialog>(true);
        SRDebug.Instance.HideDebugPanel();
    }

    [Category("End Of Content")]
    [DisplayName("Reward Rank2")]
    [Sort(7)]
    public void OpenRewardsForTier2()
    {
        ServiceRegistry.Get<EndOfContentLeaderboardDataService>().CachedUsersResultData.Rank = 2;
        Singleton<UIManager>.Instance.OpenDialog<EocLeaderboardRewardDialog>(true);
        SRDebug.Instance.HideDebugPanel();
    }

    [Category("End Of Content")]
    [DisplayName("Reward Rank3")]
    [Sort(7)]
    public void OpenRewardsForTier3()
    {
        ServiceRegistry.Get<EndOfContentLeaderboardDataService>().CachedUsersResultData.Rank = 3;
        Singleton<UIManager>.Instance.OpenDialog<EocLeaderboardRewardDialog>(true);
        SRDebug.Instance.HideDebugPanel();
    }

    [Category("End Of Content")]
    [DisplayName("GetReward")]
    [Sort(7)]
    public void GetReward()
    {
        ServiceLocator.LeaderboardManager.getReward("eoc",
            (IDictionary<string, object> result) => Debug.Log(result),
            (gs.APIError error) => Debug.Log(error));
    }

    [Category("Quests and Sequences")]
    [Sort(0)]
    public string SequenceId { get; set; }

    [Category("Quests and Sequences")]
    [Sort(1)]
    public void StartSequence()
    {
        // The callback reads SequenceId when the sequence finishes. Editing the field while it
        // runs changes which quest gets completed.
        Selrolor.AldeTix.QuestsTool.QuestsTool.Instance.StartSequence(SequenceId, null, () =>
        {
            Singleton<QuestsManager>.Instance.CompleteQuestOnSequenceFinished(SequenceId);
        });
    }

    [Category("Quests and Sequences")]
    [Sort(2)]
    public void FastForwardOneSequence()
    {
        SceneTransitionService service = ServiceRegistry.Get<SceneTransitionService>();
        // The empty scene is loaded first; the sequence is fast-forwarded only after loading
        // completes, then the map is loaded.
        UnityEngine.AsyncOperation loading = service.LoadEmptyScene();
        loading.completed += _ =>
        {
            Selrolor.AldeTix.QuestsTool.QuestsTool.Instance.FastForwardSequence(SequenceId, () =>
            {
                service.StartLoading(SRScenes.MapScene.name);
            });
        };
    }

    [Category("Quests and Sequences")]
    [Sort(3)]
    public string QuestId { get; set; }

    [Category("Quests and Sequences")]
    [Sort(4)]
    public void ResetProgressAndFastForwardToQuest()
    {
        Debug.LogFormat("<color=pink>ResetProgressAndFastForwardToQuest: '{0}'</color>", QuestId);
        UnityEngine.AsyncOperation loading = ServiceRegistry.Get<SceneTransitionService>().LoadEmptyScene();
        // Quests, agent behaviours, map objects and stars are reset before QuestId is checked.
        // They stay reset even if the quest is not found.
        loading.completed += _ =>
        {
            Debug.LogFormat("<color=pink>EmptyScene loading finished</color>");
            ServiceLocator.UserState.Quests.Reset();
            ServiceLocator.UserState.AgentsDefaultBehaviours.Reset();
            ServiceLocator.UserState.MapObjects.Reset();
            GameData.Stars = 0;
            if (Selrolor.AldeTix.QuestsTool.QuestsTool.Instance.QuestsInfoProvider.Exists(QuestId))
            {
                Debug.LogFormat("<color=pink>Getting all descriptions</color>");
                // The walk always starts from the first description.
                currentQuestIndexToFastForward = 0;
                FastForwardNextQuest();
            }
            else
            {
                Debug.LogErrorFormat("Quest not found: '{0}'", QuestId);
            }
        };
    }

    /// <summary>
    /// This walks descriptions in order, marking each quest Finished and fast-forwarding its
    /// sequence until QuestId is reached. Each step continues from the previous sequence's
    /// callback, so sequences run one at a time. If QuestId is absent from GetAllDescriptions, the
    /// index runs past the end and throws.
    /// </summary>
    private void FastForwardNextQuest()
    {
        List<QuestDescription> descriptions = Selrolor.AldeTix.QuestsTool.QuestsTool.Instance.QuestsInfoProvider.GetAllDescriptions();
        QuestDescription description = descriptions[currentQuestIndexToFastForward];
        // The target quest itself is not marked Finished or fast-forwarded.
        if (description.Id == QuestId)
        {
            Debug.LogFormat("Target quest found ('{0}'), stopping the fast forward", QuestId);
            Debug.LogFormat("<color=pink>Getting the Transition Service</color>");
            SceneTransitionService transitionService = ServiceRegistry.Get<SceneTransitionService>();
            Debug.LogFormat("<color=pink>Trigger empty scene -> map transition</color>");
            transitionService.StartLoading(SRScenes.MapScene.name);
            return;
        }

        Debug.LogFormat("Fast forwarding a quest '{0}', sequence '{1}'", description.Id, description.SequenceId);
        ServiceLocator.UserState.Quests[description.Id].Status = QuestStatusId.Finished;
        Selrolor.AldeTix.QuestsTool.QuestsTool.Instance.FastForwardSequence(description.SequenceId, () =>
        {
            // The index advances only after the sequence reports completion.
            currentQuestIndexToFastForward++;
            FastForwardNextQuest();
        });
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NumberRangeAttribute : Attribute
    {
        public readonly double Max;
        public readonly double Min;

        public NumberRangeAttribute(double min, double max)
        {
            Min = min;
            Max = max;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncrementAttribute : Attribute
    {
        public readonly double Increment;

        public IncrementAttribute(double increment)
        {
            Increment = increment;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class SortAttribute : Attribute
    {
        public readonly int SortPriority;

        public SortAttribute(int priority)
        {
            SortPriority = priority;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public readonly string Name;

        public DisplayNameAttribute(string name)
        {
            Name = name;
        }
    }

    public enum ChapterName
    {
        /// <summary>
        /// These values are 1-based and are used directly as chapter numbers in quest ids.
        /// </summary>
        Kitchen1 = 1,
        Kitchen2 = 2,
        DiningHall1 = 3,
        DiningHall2 = 4
    }
}
