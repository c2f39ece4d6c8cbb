/*
 * Tracks the player's PVP event enrollment, group standings and rewards against the backend, and
 * dispatches events as these change. Once the backend client is available, the constructor loads
 * the persisted PVPState and fetches the event list. OnGetEventsSuccess keeps or picks an event id
 * and then fetches that event's group. Update parses the group response into portraits, sorted
 * positions and pending rewards. The return values of backend calls are kept as cached responses,
 * and the getEvents and getGroup error callbacks replay them. Finishing the final reward marks the
 * state and fetches events again, which can enroll the player in a later event.
 */
using System;
using gs;
using System.Linq;
using UnityEngine;
using Zenject;
using gs.data;
using VelvoVik.Core.Model;
using VelvoVik.Core.State;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Utilities;
using System.Collections.Generic;

namespace VelvoVik.Core.Service.PVP
{
    public abstract class PVPEventService : IPVPService, ISharedService
    {
        /// <summary>
        /// Maps each group User object back to its id key in Group.users, because User carries no
        /// id. It is rebuilt whenever Update receives a group.
        /// </summary>
        private readonly Dictionary<User, string> userIDMap = new Dictionary<User, string>();

        [Inject]
        private IRewardService rewards;

        [Inject]
        private PortraitList portraitList;

        [Inject]
        protected IEventService eventService;

        [Inject]
        private VelvoVik.Core.Service.Logging.ILogger logger;

        [Inject]
        private DiContainer diContainer;

        protected Client backend;

        /// <summary>
        /// Holds the return value of the latest getGroup or updateScore call. UseCached replays it
        /// through Update when getGroup fails.
        /// </summary>
        protected IDictionary<string, object> cachedPVPResponse;

        /// <summary>
        /// Holds the return value of getEvents, which that call's own error callback reads as a
        /// fallback.
        /// </summary>
        private IDictionary<string, object> cachedPVPEventResponse;

        /// <summary>
        /// Maps user ids to sprites and is kept across updates, so a user keeps the same portrait.
        /// It is cleared only when no event is selected.
        /// </summary>
        private readonly Dictionary<string, Sprite> portraits = new Dictionary<string, Sprite>();

        private PVPState saveData;

        /// <summary>
        /// Holds the group's users sorted by descending progress, as set by Update. It is null when
        /// no event is selected.
        /// </summary>
        private List<User> positions;

        private PVPResponse latestPVPResponse;

        private PVPEventResponse latestEventResponse;

        /// <summary>
        /// Holds the pending rewards from the last response whose reward list was non-empty. It is
        /// null once they are claimed.
        /// </summary>
        private List<RewardInfo> intermediateRewards;

        /// <summary>
        /// Everything that needs the backend runs inside the callback given to WithValue, so
        /// backend and saveData stay unset until that callback runs.
        /// </summary>
        [Inject]
        public PVPEventService(Future<Client> futureBackend, StateHandlerFactory factory)
        {
            futureBackend.WithValue(backend => {
                this.backend = backend;
                saveData = factory.Create(typeof(PVPState), null) as PVPState;
                GetEvents();
            });
        }

        protected abstract void SendTaskUpdate();

        protected abstract long GetMaxLevelForUser();

        public bool Claimed { get; set; }
        public bool NewlyEnrolled { get; set; }

        public List<User> Positions
        {
            get {
                return positions;
            }
        }

        public string EventID
        {
            get
            {
                return saveData.eventID;
            }
        }

        public Event Event
        {
            get
            {
                // Requires EventID to be a key of Events. OnGetEventsSuccess clears the saved id
                // when the event list lacks it.
                return Enabled ? Events[EventID] : null;
            }
        }

        public bool Enabled
        {
            get
            {
                // Both the event list and a group must have been received; either one alone leaves
                // the service disabled.
                return Events != null && Group != null;
            }
        }

        public User User
        {
            get
            {
                // Assumes the local player's id is a key in the group's users.
                return Group != null ? Group.users[UserID] : null;
            }
        }

        public bool HasIntermediateRewards
        {
            get
            {
                return intermediateRewards != null;
            }
        }

        public Group Group
        {
            get
            {
                return latestPVPResponse != null ? latestPVPResponse.group : null;
            }
        }

        public Dictionary<string, Event> Events
        {
            get
            {
                return latestEventResponse != null ? latestEventResponse.events : null;
            }
        }

        private string UserID
        {
            get
            {
                // Prefers the social id and falls back to the client id when the social id is null
                // or empty. This value is the key into Group.users and Group.finalRewards.
                return !String.IsNullOrEmpty(backend.SocialId) ? backend.SocialId : backend.ClientId;
            }
        }

        public long TimeRemaining
        {
            get
            {
                long timeRemaining = 0;

                if (Event != null)
                {
                    var unixNow = VelvoVik.Core.Utilities.DateTime.GetUnixTime();
                    // endTime is in milliseconds, and dividing by 1000 matches GetUnixTime's
                    // seconds. For example, endTime 5000000 with now 4000 leaves 1000 seconds, and
                    // Max clamps the result to 0 once the event has ended.
                    var endTime = Event.endTime / 1000;
                    timeRemaining = System.Math.Max(0, endTime - unixNow);
                }

                return timeRemaining;
            }
        }

        /// <summary>
        /// Sends the event id to the backend and applies the reply through Update. The call's
        /// return value replaces cachedPVPResponse.
        /// </summary>
        public void UpdateScore()
        {
            if (Enabled)
            {
                cachedPVPResponse = backend.pvp.updateScore(EventID, Update, (gs.APIError obj) =>
                {
                });
            }
        }

        /// <summary>
        /// Applies each pending reward through Claim and dispatches ClaimedIntermediateRewardEvent
        /// once. It then clears the list so the same rewards are not applied twice; a later
        /// response with rewards fills it again.
        /// </summary>
        public void ClaimIntermediateRewards()
        {
            if (Enabled && HasIntermediateRewards)
            {
                foreach (var intermediateReward in intermediateRewards)
                {
                    Claim(intermediateReward);
                }

                eventService.Dispatch<ClaimedIntermediateRewardEvent>();
                intermediateRewards = null;
            }
        }

        /// <summary>
        /// Builds two handlers. The success handler applies the response, reports true and applies
        /// this user's entry in Group.finalRewards. The failure handler reports true, applies the
        /// event's finalRewards entry at the user's index in Positions (index 0 for first place),
        /// finishes the reward and logs the error.
        /// </summary>
        public void ClaimFinalReward(Action<bool> claimed)
        {
            if (Enabled)
            {
                Action<IDictionary<string, object>> serverSucceeded = data => {
                    Update(data);
                    claimed(true);
                    Claim(Group.finalRewards[UserID]);
                };

                Action<APIError> serverFailed = error => {
                    claimed(true);
                    Claim(Event.finalRewards[Positions.IndexOf(User)]);
                    FinishFinalReward();
                    LogAPIError(error);
                };
            }
        }

        /// <summary>
        /// Looks up the user's id in userIDMap, then that id's sprite in portraits. It returns null
        /// when the service is disabled or either lookup misses.
        /// </summary>
        public Sprite GetPVPPortrait(User user)
        {
            Sprite portrait = null;

            if (Enabled)
            {
                if (userIDMap.ContainsKey(user) && portraits.ContainsKey(userIDMap[user]))
                {
                    portrait = portraits[userIDMap[user]];
                }
            }

            return portrait;
        }

        /// <summary>
        /// Passes every reward entry's type and amount to the reward service. The method is
        /// virtual, so subclasses can replace it.
        /// </summary>
        protected virtual void Claim(RewardInfo rewardInfo)
        {
            foreach (var reward in rewardInfo.rewards)
            {
                rewards.Apply(reward.type, reward.amount);
            }
        }

        /// <summary>
        /// PortraitList cycles through its sprites, so portraits repeat once there are more users
        /// than sprites.
        /// </summary>
        protected virtual void AssignPortrait(string userID)
        {
            portraits[userID] = portraitList.Next();
        }

        /// <summary>
        /// Parses a group response and rebuilds everything derived from it. userIDMap must be
        /// filled before the sort, because the sort key compares each user's id with UserID.
        /// </summary>
        protected void Update(IDictionary<string, object> data)
        {
            latestPVPResponse = Serialize.FromGenericObject<PVPResponse>(data);

            if (Group != null)
            {
                // Clearing first drops users who left the group, while their portraits are kept.
                userIDMap.Clear();

                foreach (var entry in Group.users)
                {
                    var userID = entry.Key;
                    var user = entry.Value;
                    userIDMap[user] = userID;

                    if (!portraits.ContainsKey(userID))
                    {
                        AssignPortrait(userID);
                    }
                }

                // Injects only the local player's User, which sets the pvpService and
                // translationService fields that its ProgressDifference, Position and
                // OrdinalPosition need.
                diContainer.Inject(User);

                positions = Group.users.Values.OrderByDescending(user =>
                {
                    // Adding 0.5 ranks the local player above anyone with equal progress without
                    // passing anyone ahead. For example, progress 10 sorts as 10.5, above another
                    // player at 10 but below one at 11.
                    var index = userIDMap[user] == UserID ? user.Progress + 0.5f : user.Progress;
                    return index;
                }).ToList();

                eventService.Dispatch<GroupAssignedEvent>();
            }

            // Only a non-empty list replaces pending rewards, so a response without rewards keeps
            // any unclaimed ones.
            if (latestPVPResponse != null && latestPVPResponse.rewards != null && latestPVPResponse.rewards.Count > 0)
            {
                intermediateRewards = latestPVPResponse.rewards;
            }

            // A non-zero acknowledgement time finishes the final reward, which marks the state and
            // fetches events again.
            if (latestPVPResponse.ackedAt != 0)
            {
                FinishFinalReward();
            }
        }

        /// <summary>
        /// Serves as the getGroup error callback. It replays the last cached group response, if
        /// there is one, and then logs the error.
        /// </summary>
        protected void UseCached(APIError error)
        {
            if (cachedPVPResponse != null)
            {
                Update(cachedPVPResponse);
            }

            LogAPIError(error);
        }

        private void GetEvents()
        {
            // The error callback replays the value that getEvents returned, but only if its events
            // map has keys. Any cast or lookup exception is swallowed, so a malformed cache is
            // ignored.
            cachedPVPEventResponse = backend.pvp.getEvents(OnGetEventsSuccess, error => {
                LogAPIError(error);

                if (cachedPVPEventResponse != null)
                {
                    try
                    {
                        var cachedEvents = (IDictionary<string, object>)((IDictionary<string, object>)cachedPVPEventResponse)["events"];
                        if (cachedEvents.Keys.Count > 0)
                        {
                            OnGetEventsSuccess(cachedPVPEventResponse);
                        }
                    }
                    catch (Exception)
                    {}
                }
            });
        }

        private void OnGetEventsSuccess(IDictionary<string, object> data)
        {
            latestEventResponse = Serialize.FromGenericObject<PVPEventResponse>(data);

            // The saved event is kept unless its final reward was claimed or it is missing from
            // the list. Otherwise the state is reset, and the player enrolls in the first event,
            // in dictionary order, that has a low enough minimum level and an open assignment
            // window.
            if (saveData.claimedFinalReward || !Events.ContainsKey(saveData.eventID))
            {
                saveData.eventID = String.Empty;
                saveData.claimedFinalReward = false;
                Claimed = false;

                if (Events.Keys.Count > 0)
                {
                    var maxLevel = GetMaxLevelForUser();
                    var timeNow = VelvoVik.Core.Utilities.DateTime.GetUnixTimeInMilliseconds();

                    foreach (var entry in Events)
                    {
                        var eventID = entry.Key;
                        var pvpEvent = entry.Value;
                        // Enrollment closes at endAssignmentTime when that is set, else at
                        // endTime, both in milliseconds. For example, endAssignmentTime 0 and
                        // endTime 9000 with now 8000 is still open.
                        var endTime = pvpEvent.endAssignmentTime != 0 ? pvpEvent.endAssignmentTime : pvpEvent.endTime;

                        if (pvpEvent.minLevel <= maxLevel && endTime > timeNow)
                        {
                            NewlyEnrolled = true;
                            saveData.eventID = eventID;
                            saveData.claimedFinalReward = false;
                            eventService.Dispatch<NewPVPEventAddedEvent>();
                            break;
                        }
                    }
                }
            }

            // With an event selected, the service fetches its group and then pushes the score.
            // Without one, all group data is dropped so Enabled becomes false.
            if (!String.IsNullOrEmpty(EventID))
            {
                cachedPVPResponse = backend.pvp.getGroup(EventID, responseData => {
                    Update(responseData);
                    UpdateScore();
                }, UseCached);
            }
            else
            {
                positions = null;
                cachedPVPResponse = null;
                cachedPVPEventResponse = null;
                latestPVPResponse = null;
                portraits.Clear();
                userIDMap.Clear();
            }
        }

        private void LogAPIError(APIError error)
        {
            logger.Info("LogAPIError: {0}", error);
        }

        /// <summary>
        /// Refreshes the score while enrolled, and otherwise looks for an event to join.
        /// </summary>
        private void PollForUpdate()
        {
            if (Enabled)
            {
                UpdateScore();
            }
            else
            {
                GetEvents();
            }
        }

        private void FinishFinalReward()
        {
            // Set before GetEvents, so OnGetEventsSuccess drops this event and can enroll in
            // another.
            saveData.claimedFinalReward = true;
            eventService.Dispatch<ClaimedFinalRewardEvent>();

            SendTaskUpdate();
            GetEvents();
        }
    }
}
