/*
 * Fetches top users for the first active EOC event and stores the raw payload on that event's info
 * in state. EndOfContentLeaderboardDataService then parses it, and ProcessLeaderboardUsersEvent is
 * raised with the leaderboard id. Fetch errors are only logged.
 */
using System.Collections.Generic;
using System.Linq;
using AldeTix.Core.Service.State;
using UnityEngine;

namespace AldeTix.Scripts.EndOfContent
{
    public class EndOfContentLeaderboardService : BaseService
    {
        public delegate void ProcessLeaderboardEventHandler(string leaderboardId);

        public event ProcessLeaderboardEventHandler ProcessLeaderboardUsersEvent;
        
        private const string LEADERBOARD_ID_KEY = "leaderboardId";
        /// <summary>
        /// Resolved when the service is constructed, so the data service must already be bound in
        /// ServiceRegistry.
        /// </summary>
        private EndOfContentLeaderboardDataService leaderboardDataService = ServiceRegistry.Get<EndOfContentLeaderboardDataService>();
        
        public void FetchActiveLeaderScores()
        {
            // Only the first active event found among the dictionary's values is fetched; with
            // none, nothing is requested.
            List<EOCEventInfo> activeEvents = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo.Values.Where(x => x.status == EOCStatus.Active).ToList();
            if (activeEvents.Count > 0)
            {
                FetchLeaderBoardScoresFromServer(activeEvents[0].eventId);
            }
        }
        
        public void FetchLeaderBoardScoresFromServer(string leaderBoardId)
        {
            ServiceLocator.LeaderboardManager.fetchTopUsers(leaderBoardId, 50, 0, SetLeaderBoardScores, OnErrorLeaderBoardScores);
        }

        void SetLeaderBoardScores(IDictionary<string, object> leaderBoardScores)
        {
            var eventInfoByIds = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo;
            // The payload carries its own leaderboard id, which is used to find the matching event
            // info.
            var leaderBoardId = (string) leaderBoardScores[LEADERBOARD_ID_KEY];
            if (eventInfoByIds.ContainsKey(leaderBoardId))
            {
                eventInfoByIds[leaderBoardId].leaderBoardUsers = (Dictionary<string, object>) leaderBoardScores;
            }
            // ProcessLeaderboardUsers reads the payload back from the state entry for this id
            // rather than taking it as an argument.
            ProcessLeaderboardUsers(leaderBoardId);
        }
        
        void OnErrorLeaderBoardScores(gs.APIError error)
        {
            Debug.Log("@OnErrorLeaderBoardScores : " + error);
        }

        private void ProcessLeaderboardUsers(string leaderboardId)
        {
            Dictionary<string,object> leaderboardUserScores = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo[leaderboardId].leaderBoardUsers;
            leaderboardDataService.ProcessLeaderBoardUsersData(leaderboardUserScores);
            ProcessLeaderboardUsersEvent?.Invoke(leaderboardId);
        }
    }
}
