using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using AldeTix.Scripts.EndOfContent;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.UI;
using AldeTix.UI.Leaderboards;
using UnityEngine;

/// <summary>
/// Handles fetching of Eoc data from the server.
/// </summary>
public class EndOfContentFetcher : MonoBehaviour
{
    /// <summary>
    /// The keys for fetching start and end time of Eoc related data.
    /// </summary>
    private const string START_TIME_KEY = "startTime";
    private const string END_TIME_KEY = "endTime";
    private const string EXPIRE_TIME_KEY = "expireTime";

    /// <summary>
    /// Conversion constant from seconds to milliseconds.
    /// </summary>
    private const int MILISECONDS_IN_SECOND = 1000;

    /// <summary>
    /// Data handler for eoc leaderboards.
    /// </summary>
    private EndOfContentLeaderboardDataService leaderboardDataService;

    /// <summary>
    /// Service layer for eoc leaderboards.
    /// </summary>
    private EndOfContentLeaderboardService leaderboardService;

    /// <summary>
    /// The leader board fetch index.
    /// </summary>
    private int leaderBoardFetchIndex;

    /// <summary>
    /// Cached start time of eoc leaderboard stored in seconds.
    /// </summary>
    private long cachedEventStart;

    /// <summary>
    /// Cached end time of eoc leaderboard stored in seconds.
    /// </summary>
    private long cachedEventEnd;

    /// <summary>
    /// The rewards tiers.
    /// </summary>
    private List<LeaderboardRewardsList> rewardsTiers = new List<LeaderboardRewardsList>();

    /// <summary>
    /// Find my instance of cached event and fetch it after the leader board data has finished procssing on client.
    /// </summary>
    private void Start()
    {
        // Services are looked up in Start, so both must be registered before this object's first
        // frame.
        this.leaderboardDataService = ServiceRegistry.Get<EndOfContentLeaderboardDataService>();
        this.leaderboardService = ServiceRegistry.Get<EndOfContentLeaderboardService>();

        // A reset clears the current event and then fetches again through OnEOCReset.
        this.leaderboardDataService.ResetEOC += this.OnEOCReset;
        // Activation waits until the leaderboard users have been processed, then runs
        // ActivateEOCIfPossible with that leaderboard's id.
        this.leaderboardService.ProcessLeaderboardUsersEvent += this.ActivateEOCIfPossible;

        this.FetchLeaderboardIfPossible();
    }

    /// <summary>
    /// Remove the callbacks if this game object getsdestoryed
    /// </summary>
    private void OnDestroy()
    {
        if (leaderboardDataService != null)
        {
            // Both handlers are detached inside this one check, which only tests the data service.
            this.leaderboardDataService.ResetEOC -= this.OnEOCReset;
            this.leaderboardService.ProcessLeaderboardUsersEvent -= this.ActivateEOCIfPossible;
        }
    }

    /// <summary>
    /// Called when we get a eoc reset.
    /// </summary>
    private void OnEOCReset()
    {
        // Destroy anu currently active eoc.
        Contexts.sharedInstance.state.eOCEntity.Destroy();
        Contexts.sharedInstance.state.eOCLeaderBoardDataEntity.Destroy();

        // Reset all scores and keep the level number fixed
        ServiceLocator.UserState.EndOfContent.Reset();
        ServiceLocator.UserState.EocFinishedLevelData.Reset();
        ServiceLocator.UserState.ResetEOCScore();

        // Fetch the leaderboard info if all level in the free map has been completed.
        this.FetchLeaderboardIfPossible();
    }

    /// <summary>
    /// If the total free map level has been completed we can start the EOC.
    /// </summary>
    private void FetchLeaderboardIfPossible()
    {
        // Events are fetched only once the player is past the last level available in the free
        // map.
        if (GameData.MaxLevel > GameData.MaxLevelAvailable)
        {
            this.leaderboardDataService.FetchLeaderboardData(this.OnLeaderboardDataResult);
        }
    }

    /// <summary>
    /// Event delegate for leaderboard data fetch
    /// </summary>
    /// <param name="success"> Success or Failure </param>
    /// <param name="data"> Data returned from the server. </param>
    private void OnLeaderboardDataResult(bool success, IDictionary<string, object> data)
    {
        if (success)
        {
            // The previous event data is replaced with an empty dictionary, so events missing from
            // this response do not survive into SetLeaderBoardData.
            var eventInfo = new Dictionary<string, EOCEventInfo>();

            // Replace eoc eventinfo with a new eoc event info.
            Contexts.sharedInstance.state.ReplaceEOCLeaderBoardData(eventInfo);

            // This must run after the replace above, because it reads the new eOCLeaderBoardData
            // entity.
            this.SetLeaderBoardData(data);
        }
    }

    /// <summary>
    /// Gets the leaderboard rewards.
    /// </summary>
    /// <returns>The leaderboard rewards.</returns>
    /// <param name="data">Data.</param>
    private List<LeaderboardRewardsList> GetLeaderboardRewards(IDictionary<string, object> data)
    {
        if (data.ContainsKey("rewards"))
        {
            var rewardsData = data["rewards"] as List<object>;
            if (rewardsData == null)
            {
                return null;
            }

            var rewardLists = new List<LeaderboardRewardsList>();
            // Each tier is unboxed as long, so "to" and "from" must arrive as boxed longs; a boxed
            // int would throw an InvalidCastException.
            foreach (IDictionary<string, object> tier in rewardsData)
            {
                var toIndex = (long)tier["to"];
                var fromIndex = (long)tier["from"];
                var rewards = tier["rewards"] as List<object>;

                var rewardList = new LeaderboardRewardsList()
                {
                    TopOfRange = toIndex,
                    BottomOfRange = fromIndex,
                    Rewards = EndOfContentHelper.GetReward(rewards),
                    Name = EndOfContentHelper.GetRewardName(toIndex, fromIndex),
                };

                rewardLists.Add(rewardList);
            }

            return rewardLists;
        }

        // Returns null both when there is no "rewards" key and when its value is not a list.
        return null;
    }

    /// <summary>
    /// Fetchs the avatar for fetched users.
    /// </summary>
    private void FetchAvatarsForFetchedUsers()
    {
        // Fetch Rank 1 - 50
        List<EocResultData> fetchedUsers = this.leaderboardDataService.GetCachedLeaderboardResults(50);
        foreach (EocResultData user in fetchedUsers)
        {
            this.StartCoroutine(this.FetchAvatar(user));
        }

        // Fetch users data
        EocResultData userData = this.leaderboardDataService.CachedUsersResultData;

        this.StartCoroutine(this.FetchAvatar(userData));
    }

    /// <summary>
    /// Fetchs the avatar for supplied user.
    /// </summary>
    /// <returns>The avatar.</returns>
    /// <param name="user">User.</param>
    private IEnumerator FetchAvatar(EocResultData user)
    {
        // The coroutine waits for the download to finish, then hands the texture to the user
        // entry.
        using (WWW www = new WWW(user.AvatarUrl))
        {
            yield return www;
            user.SetAvatar(www.texture);
        }
    }

    /// <summary>
    /// Activates the eoc.
    /// </summary>
    /// <param name="startTime">Start time.</param>
    /// <param name="endTime">End time.</param>
    private void ActivateEoc(long startTime, long endTime, string eventId, EOCStatus status)
    {
        StateContext context = Contexts.sharedInstance.state;
        StateEntity eocEntity;
        // An existing event entity is reused and only its done flag is cleared, so the first-time
        // dialogs below are skipped.
        if (context.isEOC)
        {
            eocEntity = context.eOCEntity;
            eocEntity.isEOCDone = false;
        }
        else
        {
            eocEntity = context.CreateEntity();
            eocEntity.isEOC = true;
            
            // If no event was active before, scores are reset and the intro dialog and analytics
            // are sent whatever the status.
            if (!ServiceLocator.UserState.EndOfContent.EocActive)
            {
                this.ResetEOCScoringState();
                Singleton<UIManager>.Instance.OpenDialog<EocEventDialog>();
                this.SendAnalyticsEvent(eventId);
            }
            else
            {
                string prevEOCId = ServiceLocator.UserState.EndOfContent.EocId;
                // A different event id means a new event, so old scores are cleared; the intro is
                // shown only if the new event is Active.
                if(prevEOCId != eventId)
                {
                   this.ResetEOCScoringState();
                    if(status == EOCStatus.Active)
                    {
                        Singleton<UIManager>.Instance.OpenDialog<EocEventDialog>();
                        this.SendAnalyticsEvent(eventId);
                    }
                }

                //if there are some unseen EOC leaderboards we should notify the user about them if he has opened them with the notification
                StateEntity[] entities = context.GetGroup(StateMatcher.EOCDialogShow).GetEntities();
                if (entities.Length > 0)
                {
                    DialogData dialogData = new DialogData()
                    {
                        dialogType = typeof(EocLeaderboardDialog),
                        priority = DialogPriority.High
                    };
                    context.CreateEntity().AddDialogRequest(dialogData);

                    foreach (StateEntity entity in entities)
                    {
                        entity.isDestroyed = true;
                    }
                }
            }
        }

        // The id and status are written on every call, including when the entity is reused.
        eocEntity.ReplaceEOCId(eventId);
        eocEntity.ReplaceEOCActiveStatus(status);
        this.SetEOCEntity(eocEntity, startTime, endTime);

        // These values are saved so the next activation can tell a repeat of the same event from a
        // new one.
        ServiceLocator.UserState.EndOfContent.EocActive = true;
        ServiceLocator.UserState.EndOfContent.EocId = eventId;
    }

    /// <summary>
    /// Resets the eoc scoring state.
    /// </summary>
    private void ResetEOCScoringState()
    {
        // Reset all scores and keep the level number fixed
        ServiceLocator.UserState.EndOfContent.Reset();
        ServiceLocator.UserState.EocFinishedLevelData.Reset();
        ServiceLocator.UserState.ResetEOCScore();
    }

    /// <summary>
    /// Sets the eoc entity.
    /// </summary>
    /// <param name="entity">Entity.</param>
    /// <param name="startTime">Start time.</param>
    /// <param name="endTime">End time.</param>
    private void SetEOCEntity(StateEntity entity, long startTime, long endTime)
    {
        // Get Time
        var startedTime = EndOfContentHelper.FromUnixTime(startTime);
        var endTimeFormatted = EndOfContentHelper.FromUnixTime(endTime);

        entity.isEOCActive = true;
        entity.ReplaceEOCStartedTime(startedTime);
        entity.ReplaceEOCEndTime(endTimeFormatted);

        // Rewards are attached only when the list is not null; an empty list is still attached.
        if (this.rewardsTiers != null)
        {
            entity.ReplaceEOCLeaderboardRewards(new LeaderboardRewardData { rewards = this.rewardsTiers });
        }
    }

    /// <summary>
    /// Sends the analytics event.
    /// </summary>
    /// <param name="eventId">Event identifier.</param>
    private void SendAnalyticsEvent(string eventId)
    {
        Contexts.sharedInstance.state.CreateEntity().AddGameTaskStartEvent(eventId);
    }

    /// <summary>
    /// Set meta data for the current eoc
    /// </summary>
    /// <param name="data"> Data recieved from the server. </param>
    private void SetLeaderBoardData(IDictionary<string, object> data)
    {
        // Reads the entity that OnLeaderboardDataResult has just replaced, so it starts out empty
        // on each fetch.
        EOCLeaderBoardDataComponent eocData = Contexts.sharedInstance.state.eOCLeaderBoardDataEntity.eOCLeaderBoardData;

        // Set all the eoc detail information.
        // Stored system time since we need to connect to server to get the current time which can be slower.
        foreach (KeyValuePair<string, object> kv in data)
        {
            var eventId = kv.Key;
            var leaderBoard = (Dictionary<string, object>)kv.Value;
            var status = this.GetLeaderBoardStatus(leaderBoard);
            var rewards = this.GetLeaderboardRewards(leaderBoard);

            var eocEvent = new EOCEventInfo()
            {
                eventId = eventId,
                leaderBoard = leaderBoard,
                status = status,
                leaderBoardRewards = rewards,
            };

            // If the same event id appears again, the later entry overwrites the earlier one.
            if (eocData.eventInfo.ContainsKey(eventId))
            {
                eocData.eventInfo[eventId] = eocEvent;
            }
            else
            {
                eocData.eventInfo.Add(eventId, eocEvent);
            }
        }

        this.ProcessActiveLeaderboard();
    }

    /// <summary>
    /// Processes the active leaderboards.
    /// </summary>
    private void ProcessActiveLeaderboard()
    {
        // An event counts as finished only when its status is Ended; Expired events are left out.
        List<EOCEventInfo> expiredEvents = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo.Values.Where(x => x.status == EOCStatus.Ended).ToList();

        if (expiredEvents.Count > 0)
        {
            // Only the first Ended event has its reward fetched on each pass.
            this.FetchRewardForFinishedEvent(expiredEvents[0].eventId);
        }
        else
        { 
            // Continue fetching leaderboard for all active leader board data.
            this.leaderboardService.FetchActiveLeaderScores();
        }
    }

    /// <summary>
    /// Fetches the reward for finished event.
    /// </summary>
    /// <param name="leaderBoardId">Leader board identifier.</param>
    private void FetchRewardForFinishedEvent(string leaderBoardId)
    {
        var dataService = ServiceRegistry.Get<EndOfContentLeaderboardDataService>();
        dataService.GetPlayerRewardFromServer(leaderBoardId, OnRewardFetchSuccess, OnRewardFetchFail);
    }

    /// <summary>
    /// Success callback for fetched player rewards from the server.
    /// </summary>
    /// <param name="leaderBoardId">Leader board identifier.</param>
    /// <param name="leaderboardRewardsList">Leaderboard rewards list.</param>
    private void OnRewardFetchSuccess(string leaderBoardId, LeaderboardRewardsList leaderboardRewardsList)
    {
        IDictionary<string, EOCEventInfo> infos = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo;
        // Scores for the finished event are loaded only when it is still known, its reward has not
        // been acknowledged and it has at least one reward item; otherwise the flow goes on to the
        // active leaderboards.
        if (infos.ContainsKey(leaderBoardId) && !leaderboardRewardsList.isRewardAck && leaderboardRewardsList.Rewards.Count > 0)
        {
            infos[leaderBoardId].playerReward = leaderboardRewardsList;
            this.leaderboardService.FetchLeaderBoardScoresFromServer(leaderBoardId);
        }
        else
        {
            this.leaderboardService.FetchActiveLeaderScores();
        }
    }

    /// <summary>
    /// Fail callback for fetch player reward from the sera.
    /// </summary>
    /// <param name="error">Error.</param>
    private void OnRewardFetchFail(gs.APIError error)
    {
        // A failed reward fetch does not stop the flow; the active leaderboards are still loaded.
        this.leaderboardService.FetchActiveLeaderScores();
    }

    /// <summary>
    /// Gets the status of the leaderboard from its start, end and expire times.
    /// </summary>
    /// <returns>The leaderboard status.</returns>
    /// <param name="leaderBoard">Leaderboard data.</param>
    private EOCStatus GetLeaderBoardStatus(IDictionary<string, object> leaderBoard)
    {
        // An event without both start and end times is treated as Active.
        var status = EOCStatus.Active;
        if (leaderBoard.ContainsKey(START_TIME_KEY) && leaderBoard.ContainsKey(END_TIME_KEY))
        {
            var startTime = (long)leaderBoard[START_TIME_KEY];
            var endTime = (long)leaderBoard[END_TIME_KEY];
            var expireTime = (long)leaderBoard[EXPIRE_TIME_KEY];
            // Server times are in milliseconds, so the current time is scaled up; for example, 120
            // s becomes 120000 ms.
            var currentTime = Utilities.TotalSeconds(System.DateTime.UtcNow) * MILISECONDS_IN_SECOND;

            // The start time is inclusive and the end time is exclusive.
            if (currentTime >= startTime && currentTime < endTime)
            {
                status = EOCStatus.Active;
            }
            else
            {
                status = EOCStatus.Ended;
            }

            // Expiry is checked last, so it overrides both Active and Ended.
            if (currentTime > expireTime)
            {
                status = EOCStatus.Expired;
            }
        }

        return status;
    }

    /// <summary>
    /// Handler for ProcessLeaderboardUsersEvent; the id must already be a key in eventInfo, or the
    /// indexer throws KeyNotFoundException.
    /// </summary>
    private void ActivateEOCIfPossible(string leaderBoardId)
    {
        this.FetchAvatarsForFetchedUsers();

        EOCLeaderBoardDataComponent eocData = Contexts.sharedInstance.state.eOCLeaderBoardDataEntity.eOCLeaderBoardData;

        EOCEventInfo eocEventInfo = eocData.eventInfo[leaderBoardId];

        SetEOCEntity(eocEventInfo, eocEventInfo.status);
    }

    private void SetEOCEntity(EOCEventInfo eocEventInfo, EOCStatus status)
    {
        // Both keys must be present in the leaderboard data, or the indexer throws.
        var startTime = (long)eocEventInfo.leaderBoard[START_TIME_KEY];
        var endTime = (long)eocEventInfo.leaderBoard[END_TIME_KEY];

        this.rewardsTiers = eocEventInfo.leaderBoardRewards;
        this.ActivateEoc(startTime, endTime, eocEventInfo.eventId, status);
    }
}
