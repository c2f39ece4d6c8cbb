/*
 * Holds static helpers for the end-of-content event, all reading the shared state context through
 * Contexts.sharedInstance. They cover the remaining event time and the active check, and shrink a
 * level's move limit by recorded attempts. They load and clone the level setup, look up
 * leaderboard and reward data by event id, and parse raw reward dictionaries. They also build
 * localization keys for ranks and reward tiers.
 */
using Selrolor.Entitas.Facebook;
using Selrolor.AldeTix;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.Scripts.UI.Rewards;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// EndOfContentHelper.cs
/// provides helper methods based on EOC state
/// </summary>
public static class EndOfContentHelper
{
    /// <summary>
    /// Unix epoch in UTC, the base for FromUnixTime.
    /// </summary>
    private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    /// <summary>
    /// Floor that the move limit in GetMovesCut never goes below.
    /// </summary>
    private const int EOC_MIN_TURN_LIMIT = 5;

    public static TimeSpan GetRemainingEOCTime()
    {
        var state = Contexts.sharedInstance.state.eOCEntity;
        var endTime = state.eOCEndTime.endTime;
        // Becomes negative once the end time has passed. DateTime subtraction ignores Kind, so
        // endTime is expected to be UTC.
        TimeSpan remainingTime = endTime - DateTime.UtcNow;
        return remainingTime;
    }

    public static bool IsEOCActive()
    {
        var eocIsActive = Contexts.sharedInstance.state.isEOC;
        // Both the context-level isEOC flag and the EOC entity's isEOCActive flag must be set.
        return eocIsActive && Contexts.sharedInstance.state.eOCEntity.isEOCActive;
    }

    public static DateTime FromUnixTime(long unixTime)
    {
        // The input is in milliseconds, not seconds: 1000 gives 00:00:01 on 1 Jan 1970 UTC.
        return epoch.AddMilliseconds(unixTime);
    }

    /// <summary>
    /// Worked example: a default limit of 30, a cut of 3 and 4 recorded attempts give 30 - 12 = 18.
    /// With 9 attempts, 30 - 27 = 3, which is not above 5, so the limit becomes 5.
    /// </summary>
    public static int GetMovesCut(int levelNumber, int defaultLevelLimit)
    {
        int levelLimit = defaultLevelLimit;
        // The attempt counter is keyed by the level number as a string.
        // EocUpdatePlayedLevelsSystem increments it each time that level is won.
        var attempts = AldeTix.Core.Service.State.ServiceLocator.UserState
            .EocFinishedLevelData[levelNumber.ToString()].Count;
        var movesCut = AldeTix.Core.Service.State.ServiceLocator.Config
            .Get<AldeTix.Core.Service.Config.EOCConfig>().movesCut;
        if (attempts > 0)
        {
            // Lessen moves as the player attempts number of times, but not under the minimum
            if ((levelLimit - (movesCut * attempts)) > EOC_MIN_TURN_LIMIT)
            {
                levelLimit -= movesCut * attempts;
            }
            else
            {
                levelLimit = EOC_MIN_TURN_LIMIT;
            }
        }

        return levelLimit;
    }

    public static void SetEOCLevelData()
    {
        LevelSetupSO originalLevelSetupSO =
            Resources.Load<LevelSetupSO>("Levels/" + GameData.CurrentLevel);
        // The loaded asset is cloned, so lowering LevelLimitCount changes only this copy and not
        // the shared resource.
        LevelSetupSO levelSetupSO = GameObject.Instantiate(originalLevelSetupSO);

        var levelNumber = Contexts.sharedInstance.state.eOCEntity.eOCNextLevel.LevelId;
        // Despite its name, movesCut holds the reduced move limit, not the per-attempt cut.
        var movesCut = GetMovesCut(levelNumber, levelSetupSO.LevelLimitCount);

        levelSetupSO.LevelLimitCount = movesCut;

        var stateContext = Contexts.sharedInstance.state;

        stateContext.ReplaceGameLevelData(levelSetupSO);
    }

    public static LeaderboardRewardData GetLeaderBoardRewards()
    {
        if (IsEOCActive() && Contexts.sharedInstance.state.eOCEntity.hasEOCLeaderboardRewards)
        {
            return Contexts.sharedInstance.state.eOCEntity.eOCLeaderboardRewards.data;
        }

        return null;
    }

    public static LeaderboardRewardsList GetLeaderBoardRewardsFromPlacement(int place)
    {
        string eocId = Contexts.sharedInstance.state.eOCEntity.eOCId.Id;
        var leaderboardInfo = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo;
        // The dictionary indexer throws KeyNotFoundException when the current event id is not in
        // eventInfo.
        var rewards = leaderboardInfo[eocId].leaderBoardRewards;

        // Rewards are checked in list order and the first match wins. With BottomOfRange 1 and
        // TopOfRange 4, places 1 to 3 match and place 4 does not.
        foreach (var reward in rewards)
        {
            // A reward matches when the place is at or above the bottom of its range; the top of the
            // range is exclusive.
            if (place >= reward.BottomOfRange && place < reward.TopOfRange)
            {
                return reward;
            }
        }

        return null;
    }

    public static IDictionary<string, object> GetLeaderBoard(string leaderBoardId)
    {
        var scores = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo;
        // Returns null for an unknown leaderboard id instead of throwing.
        if (scores.ContainsKey(leaderBoardId))
        {
            return scores[leaderBoardId].leaderBoard;
        }

        return null;
    }

    public static bool IsEOCEventEndRewardAvailable(string leaderBoardId)
    {
        var scores = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo;
        var eventData = scores[leaderBoardId];
        // True only when a player reward exists and holds at least one entry.
        return eventData.playerReward != null && eventData.playerReward.Rewards.Count > 0;
    }

    public static List<RewardData> GetReward(List<object> data)
    {
        var rewardsObject = data;
        List<RewardData> rewardsData = new List<RewardData>();
        foreach (object rewardObject in rewardsObject)
        {
            var reward = rewardObject as IDictionary<string, object>;
            // The unboxing cast needs the boxed value to be exactly a long; a boxed int throws
            // InvalidCastException.
            long rewardValue = (long)reward["amount"];
            var rewardType = reward["type"] as string;
            RewardType type = RewardTypeHelper.GetRewardTypeFromString(rewardType);
            // Entries whose type string maps to RewardType.Unknown are skipped rather than added.
            if (type != RewardType.Unknown)
            {
                var rewardData = new RewardData(type, rewardValue);
                rewardsData.Add(rewardData);
            }
        }

        return rewardsData;
    }

    public static LeaderboardRewardsList GetRewardForCurrentEvent()
    {
        string eocId = Contexts.sharedInstance.state.eOCEntity.eOCId.Id;
        var leaderboardInfo = Contexts.sharedInstance.state.eOCLeaderBoardData.eventInfo;
        if (leaderboardInfo.ContainsKey(eocId) && leaderboardInfo[eocId].playerReward != null)
        {
            return leaderboardInfo[eocId].playerReward;
        }

        return null;
    }

    public static string GetRank(long rewardName)
    {
        string rankStringKey = "eoc_rank_";
        // 0, 1 and 2 give the gold, silver and bronze keys. Any other value returns the bare
        // "eoc_rank_" prefix.
        switch (rewardName)
        {
            case 0:
                rankStringKey += "gold";
                break;
            case 1:
                rankStringKey += "silver";
                break;
            case 2:
                rankStringKey += "bronze";
                break;
            default:
                break;
        }

        return rankStringKey;
    }

    /// <summary>
    /// The parameter order is to, then from. GetRewardName(2, 1) returns "tier1", and any pair not
    /// listed returns "tier0".
    /// </summary>
    public static string GetRewardName(long to, long from)
    {
        var tier = 0;
        if (from == 1 && to == 2)
        {
            tier = 1;
        }

        if (from == 2 && to == 3)
        {
            tier = 2;
        }

        if (from == 3 && to == 4)
        {
            tier = 3;
        }

        return string.Format("tier{0}", tier);
    }
}
