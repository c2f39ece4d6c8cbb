/*
 * Contract for the player's persistent state: level progress, currencies, profile names, rate-us
 * and inbox bookkeeping, quests, map objects, stars, end-of-content data and social login, exposed
 * as a service through IUserStateService and ISharedService.
 */
using VelvoVik.Core.Service;
using AldeTix.Map;

namespace AldeTix.Core.Service.State {
    public interface IUser : IUserStateService, ISharedService {
        Levels Levels { get; }
        Currencies Currencies { get; }
            
    	int MaxLevel { get; set; }
        int CurrentLevel { get; set; }
        int ChapterNumber { get; set; }
        bool ChapterRewardsPending { get; set; }
        string UsersName { get; set; }
        string FacebookUserName { get; set; }
        bool gameFTUEDone { get; set; }
        bool CheatsOn { get; }
        bool ShowRateUs { get; set; }
        int RateUsShownCount { get; set; }
        long RateUsShownDate { get; set; }

        int EndOfContentScore { get; }
        bool InitialSequenceSeen { get; set; }
        long InboxViewedTime { get; set; }
        string LastClanId { get; set; }
        string LastTaskId { get; set; }
        long LastChatAnalyticTimestamp { get; set; }
        int ChapterOfLatestCollectedReward { get; set; }

        string CurrentLanguage { get; set; }
        
        Quests Quests { get; }
        MapObjects MapObjects { get; }
        AgentsIdleBehaviours AgentsDefaultBehaviours { get; }

        Stars Stars { get; }

        EndOfContentState EndOfContent { get; }
        EocFinishedLevelCountData EocFinishedLevelData { get; }

        UnlockedArea UnlockedAreaData { get; }
        
        
        bool KitchenExitDoorsOpened { get; set; }

        /// <summary>
        /// Booster counts and tutorial-seen flags are keyed by string ids; SetTutorialSeen takes no
        /// value, so this interface can only mark a level's tutorial as seen and has no per-id
        /// unset.
        /// </summary>
        int GetBoosterCount(string boosterID);
        void SetBoosterCount(string boosterID, int value);

        bool GetTutorialSeen(string levelID);
        void SetTutorialSeen(string levelID);

        void Reset();
        void ResetProgress();

        /// <summary>
        /// The social id and token are stored together, while UnsetSocialId and GetSocialId deal
        /// only with the id.
        /// </summary>
        void SetSocialIdAndToken(string socialId, string token);
        void UnsetSocialId();

        string GetSocialId();
        
        /// <summary>
        /// EndOfContentScore is read-only here; AddEocScore takes an increment, not a total, and
        /// ResetEOCScore clears the score.
        /// </summary>
        void AddEocScore(int gainedAdditionalScore);
        void ResetEOCScore();
    }
}
