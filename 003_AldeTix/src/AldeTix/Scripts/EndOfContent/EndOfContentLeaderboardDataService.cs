/*
 * Turns EOC leaderboard and reward payloads from the leaderboard manager into cached EocResultData
 * and reward lists; the payloads are nested dictionaries of boxed objects.
 * ProcessLeaderBoardUsersData caches the player's own entry and the ranked list and moves the
 * player to the front of its tie group. It then reconciles the score with the one saved in
 * PlayerPrefs and sends updates to the server. When the static event timer fires after the event
 * end, the event is marked ended and its reward fetched; an unacknowledged reward is stored on the
 * event info before RewardForFinishedEventAvailable is raised. ClaimRewards acknowledges the
 * reward, applies it and raises ResetEOC.
 */
using System;
using AldeTix.Core.Service.State;
using System.Collections.Generic;
using System.Linq;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.UI.Leaderboards;
using UnityEngine;
using Object = System.Object;

namespace AldeTix.Scripts.EndOfContent
{
    public class EndOfContentLeaderboardDataService : BaseService
    {
        private const string LEADERBOARDS_KEY = "leaderboards";
        private const string USER_KEY = "user";
        private const string SCORE_KEY = "score";
        private const string RANK_KEY = "rank";
        private const string USERS_KEY = "users";
        private const string ID_KEY = "id";
        private const string EOC_SCORE_SAVE_KEY = "EocScore";

        private IDictionary<string, Object> leaderboardData;
        Action<int> OnPlacementReceivedCallback;
        /// <summary>
        /// Null until ProcessLeaderBoardUsersData runs, yet the getters and score updates
        /// dereference it.
        /// </summary>
        private EocResultData cachedUsersResultData;
        /// <summary>
        /// Ranked list from the server, with the player's own cached object moved to the front of
        /// its tie group.
        /// </summary>
        private List<EocResultData> cachedLeaderboardResultDatas;
        private AldeTix.Scripts.EndOfContent.Rewards.RewardProvider rewardsProvider;
        public Action ResetEOC;
        public Action RewardForFinishedEventAvailable;

        public EndOfContentLeaderboardDataService()
        {
            rewardsProvider = new Rewards.RewardProvider();
            // Every instance subscribes to the static TimerFinished event, so OnEventTimerEnded
            // runs each time that timer finishes.
            EOCTimerBehaviour.TimerFinished += OnEventTimerEnded;
        }

        public IDictionary<string, Object> LeaderboardData
        {
            get { return leaderboardData; }
        }

        public EocResultData CachedUsersResultData
        {
            get { return cachedUsersResultData; }
        }

        public void FetchLeaderboardData(Action<bool, IDictionary<string, Object>> callback)
        {
            ServiceLocator.LeaderboardManager.getLeaderboards(leaderboards =>
   {
       // Only the "leaderboards" entry of the response is passed on; an error yields false and
       // null.
       Dictionary<string, Object> leaderboardsData = (Dictionary<string, Object>)leaderboards[LEADERBOARDS_KEY];
       callback.Invoke(true, leaderboardsData);
   }, error =>
   {
       callback.Invoke(false, null);
   });
        }

        public void ProvideReward(Rewards.RewardsList rewards)
        {
            rewardsProvider.ApplyRewardToUser(rewards.Rewards);
        }

        public int GetCachedLeaderboardPlacement()
        {
            return cachedUsersResultData.Rank;
        }

        public string GetCachedPlayerName()
        {
            return cachedUsersResultData.PlayerId;
        }

        public void ProcessLeaderBoardUsersData(IDictionary<string, Object> objects)
        {
            cachedLeaderboardResultDatas = new List<EocResultData>();
            var userData = (Dictionary<string, Object>)objects[USER_KEY];
            var userDisplayData = (Dictionary<string, Object>)userData["display"];
            string userName = (string)userDisplayData["name"];
            string userId = (string)userData[ID_KEY];
            // Numbers arrive boxed as long and must be unboxed as exactly long before narrowing to
            // int, so any other boxed type throws InvalidCastException.
            int userScore = (int)(long)userData[SCORE_KEY];
            int userRank = (int)(long)userData[RANK_KEY];
            var userAvatarUrl = (string)userDisplayData["img"];
            cachedUsersResultData = new EocResultData(userId, userName, userRank, userScore, userAvatarUrl);

            var users = (List<Object>)objects[USERS_KEY];

            foreach (Dictionary<string, Object> player in users)
            {
                var userDisplayBlob = (Dictionary<string, Object>)player["display"];

                string id = (string)player[ID_KEY];
                string playersName = (string)userDisplayBlob["name"];
                Object playerAvatar;
                // A player without an "img" entry gets the current user's avatar url.
                string url = userDisplayBlob.TryGetValue("img", out playerAvatar) ? (string)playerAvatar : (string)userDisplayData["img"];

                cachedLeaderboardResultDatas.Add(new EocResultData(id, playersName, (int)((long)player[RANK_KEY]), (int)((long)player[SCORE_KEY]), url));
            }

            // Sorting runs before the score reconciliation, which may change a score in the list
            // or append the player to it.
            SortLeaderboardWithPlayer();
            UpdateUsersResultWithLocallySavedScore(cachedUsersResultData.Score);
        }

        /// <summary>
        /// Places the player first among entries that share its rank. Take ranks [1,2,2,2,3] with
        /// the player at rank 2 in the fourth slot: indexOfFirst is 1 and three entries are
        /// removed. The group becomes [player, a, b] and goes back at index 1, giving [1, player,
        /// a, b, 3]. RemoveRange takes consecutive entries from the first tie, so tied entries must
        /// be adjacent. If no tied entry has the player's id, nothing leaves the group and the list
        /// grows by one.
        /// </summary>
        private void SortLeaderboardWithPlayer()
        {
            List<EocResultData> usersToPutInRightOrder = cachedLeaderboardResultDatas.Where(x => x.Rank == cachedUsersResultData.Rank).ToList();

            if (usersToPutInRightOrder.Count > 1)
            {
                int indexOfFirst = cachedLeaderboardResultDatas.IndexOf(usersToPutInRightOrder[0]);
                cachedLeaderboardResultDatas.RemoveRange(indexOfFirst, usersToPutInRightOrder.Count);
                usersToPutInRightOrder.Remove(usersToPutInRightOrder.Find(x => x.PlayerId == cachedUsersResultData.PlayerId));
                usersToPutInRightOrder.Insert(0, cachedUsersResultData);
                cachedLeaderboardResultDatas.InsertRange(indexOfFirst, usersToPutInRightOrder);
            }
        }

        /// <summary>
        /// With fewer entries than the limit, the cached list itself is returned. Otherwise
        /// GetRange gives a new list of the first maxAmountOfResults entries, e.g. 10 of 50.
        /// </summary>
        public List<EocResultData> GetCachedLeaderboardResults(int maxAmountOfResults)
        {
            if (cachedLeaderboardResultDatas.Count < maxAmountOfResults)
            {
                return cachedLeaderboardResultDatas;
            }

            var resultList = cachedLeaderboardResultDatas.GetRange(0, maxAmountOfResults);
            return resultList;
        }

        /// <summary>
        /// UpdateUsersScore runs when the saved score is at least the server score, e.g. saved 120
        /// and server 100, or both 0 when nothing is saved. It stores UserState.EndOfContentScore,
        /// not the saved value. A lower saved score leaves the server value in the cache.
        /// </summary>
        void UpdateUsersResultWithLocallySavedScore(int score)
        {
            int scoreFromLocalSave = LoadLocallyStoredScore();

            if (scoreFromLocalSave >= score)
            {
                UpdateUsersScore();
            }
        }

        /// <summary>
        /// Saves locally and updates the caches first, then sends to the server only when the EOC
        /// state entity exists and has an id; the server result is only logged.
        /// </summary>
        public void UpdateUsersScore()
        {
            StoreScoreLocally();
            UpdateCachedUserResult();
            if (Contexts.sharedInstance.state.isEOC)
            {
                var eoc = Contexts.sharedInstance.state.eOCEntity;
                if (eoc.hasEOCId)
                {
                    var leaderboardId = eoc.eOCId.Id;
                    ServiceLocator.LeaderboardManager.updateUser(leaderboardId, success =>
                    {
                        Debug.Log("User Score Update success: " + success);
                    }, error =>
                    {
                        Debug.Log("User Score Update Failed: " + error.Code);
                    });
                }
            }
        }


        void UpdateCachedUserResult()
        {
            cachedUsersResultData.Score = ServiceLocator.UserState.EndOfContentScore;
            // The player's list entry is matched by display name, not id; with no match, the
            // cached player object is appended.
            var userResultData =
                cachedLeaderboardResultDatas.FirstOrDefault(x => x.PlayersName.Equals(cachedUsersResultData.PlayersName));

            if (userResultData != null)
            {
                userResultData.Score = ServiceLocator.UserState.EndOfContentScore;
            }
            else
            {
                cachedLeaderboardResultDatas.Add(cachedUsersResultData);
            }
        }

        void StoreScoreLocally()
        {
            int endOfContentScore = ServiceLocator.UserState.EndOfContentScore;
            PlayerPrefs.SetInt(EOC_SCORE_SAVE_KEY, endOfContentScore);
        }

        int LoadLocallyStoredScore()
        {
            int scoreFromLocalSave = PlayerPrefs.GetInt(EOC_SCORE_SAVE_KEY, 0);
            return scoreFromLocalSave;
        }

        /// <summary>
        /// On success, GetReward parses the raw payload and the result is passed on with the
        /// leaderboard id; errors are logged and forwarded unchanged.
        /// </summary>
        public void GetPlayerRewardFromServer(string leaderBoardId,
            Action<string, LeaderboardRewardsList> OnSuccess, Action<gs.APIError> OnError)
        {
            ServiceLocator.LeaderboardManager.getReward(leaderBoardId, x =>
            {
                LeaderboardRewardsList rewardsList = GetReward(x);
                OnSuccess.Invoke(leaderBoardId, rewardsList);
            }, y =>
            {
                Debug.Log(y);
                OnError.Invoke(y);
            });
        }

        /// <summary>
        /// Expects "reward" to hold a "rewards" list and a boxed long "rank", which
        /// EndOfContentHelper turns into the list name. Any "ackedAt" key, whatever its value,
        /// marks the reward as already acknowledged.
        /// </summary>
        LeaderboardRewardsList GetReward(IDictionary<string, Object> data)
        {
            Dictionary<string, Object> rewardData = (Dictionary<string, Object>)data["reward"];
            List<Object> rewards = (List<Object>)rewardData["rewards"];
            string leaderboardRank = EndOfContentHelper.GetRank((long)rewardData[RANK_KEY]);
            List<AldeTix.Scripts.UI.Rewards.RewardData> rewardDatas = EndOfContentHelper.GetReward(rewards);
            bool isRewardAck = rewardData.ContainsKey("ackedAt");

            LeaderboardRewardsList rewardList = new LeaderboardRewardsList()
            {
                Rewards = rewardDatas,
                isRewardAck = isRewardAck,
                Name = leaderboardRank
            };
            return rewardList;
        }

        private void SendAnalyticsEvent(LeaderboardRewardsList rewardList)
        {
            // Analytics entities are created only in EOC game play while the EOC state is set.
            if (Contexts.sharedInstance.state.isEOC && Contexts.sharedInstance.state.hasGamePlayType && Contexts.sharedInstance.state.gamePlayType.Type == GamePlayType.EOC)
            {
                string rank = rewardList.Name;
                string eventId = Contexts.sharedInstance.state.eOCEntity.eOCId.Id;
                Contexts.sharedInstance.state.CreateEntity().AddGameTaskUpdateEvent(rank, eventId);
                Contexts.sharedInstance.state.CreateEntity().AddGameEocReward(rewardList);
            }
        }

        public void ClaimRewards()
        {
            string leaderboardId = Contexts.sharedInstance.state.eOCEntity.eOCId.Id;
            // isEOCDone is set before the request, so it stays set even when acknowledgement
            // fails; ResetEOC is raised on both outcomes.
            Contexts.sharedInstance.state.CreateEntity().isEOCDone = true;
            ServiceLocator.LeaderboardManager.ackReward(leaderboardId, x =>
            {
                // The rewards applied come from EndOfContentHelper for the current event, not from
                // the acknowledgement response.
                var rewardList = EndOfContentHelper.GetRewardForCurrentEvent();
                ProvideReward(rewardList);
                SendAnalyticsEvent(rewardList);
                ResetEOC?.Invoke();
                Debug.Log(x);
            }, y =>
            {
                ResetEOC?.Invoke();
                Debug.Log(y);
            });
        }

        void OnEventTimerEnded()
        {
            var timeTillEnd = EndOfContentHelper.GetRemainingEOCTime();
            // Only a negative remaining time ends the event; at exactly zero seconds nothing
            // happens.
            if (timeTillEnd.TotalSeconds < 0)
            {
                var eventInfo = Contexts.sharedInstance.state.eOCEntity;
                eventInfo.ReplaceEOCActiveStatus(EOCStatus.Ended);
                GetRewardFromServerForFinishedEvent(eventInfo.eOCId.Id);
            }
        }

        void GetRewardFromServerForFinishedEvent(string eventId)
        {
            GetPlayerRewardFromServer(eventId, OnRewardFetchForFinishedEvent, y =>
            {
                // A failed fetch still raises RewardForFinishedEventAvailable, without storing any
                // reward.
                RewardForFinishedEventAvailable?.Invoke();
            });
        }

        void OnRewardFetchForFinishedEvent(string leaderBoardId, LeaderboardRewardsList leaderboardRewardsList)
        {
            var eventInfoByIds = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo;
            // Rewards for unknown events or for ones already acknowledged are dropped without
            // raising the event.
            if (eventInfoByIds.ContainsKey(leaderBoardId) && !leaderboardRewardsList.isRewardAck)
            {
                eventInfoByIds[leaderBoardId].playerReward = leaderboardRewardsList;
                RewardForFinishedEventAvailable?.Invoke();
            }
        }
    }
}
