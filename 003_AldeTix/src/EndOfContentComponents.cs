/*
 * Entitas components in the State context that hold the EOC state: a pool of level ids for each
 * LevelDifficulty, start and end times, rewards and leaderboard data for each event, keyed by
 * string. Components with no fields act as flags. Two of them raise Entitas events for any entity,
 * and two are unique to the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using AldeTix.Scripts.EndOfContent.Rewards;

[State]
public sealed class EOCPoolComponent : IComponent
{
    public Dictionary<LevelDifficulty, List<int>> map;
}

/// <summary>
/// [Event(EventTarget.Any)] makes Entitas generate a listener that fires when this flag is added to
/// any entity, not only the entity the listener is on.
/// </summary>
[State]
[Event(EventTarget.Any)]
public sealed class EOCActiveComponent : IComponent
{

}

[State]
[Unique]
public sealed class EOCComponent : IComponent
{

}

[State]
[Event(EventTarget.Any)]
public sealed class EOCDoneComponent : IComponent
{

}

[State]
public sealed class EOCNextLevelComponent : IComponent
{
    public int LevelId;
}

[State]
public sealed class EOCFetchLevelComponent : IComponent
{

}

[State]
public sealed class EOCDifficultyIndexComponent : IComponent
{
    public int difficultyIndex;
}

[State]
public sealed class EOCStartedTimeComponent : IComponent
{
    public DateTime startTime;
}

[State]
public sealed class EOCEndTimeComponent : IComponent
{
    public DateTime endTime;
}

[State]
public sealed class EOCLeaderboardRewardsComponent : IComponent
{
    public LeaderboardRewardData data;
}

public sealed class LeaderboardRewardData
{
    public List<LeaderboardRewardsList> rewards;
}
[State]
public sealed class EOCIdComponent : IComponent
{
    public string Id;
}
[State]
[Unique]
public sealed class EOCLeaderBoardDataComponent : IComponent
{
    public IDictionary<string, EOCEventInfo> eventInfo;
}

public sealed class EOCEventInfo
{
    public string eventId;
    public EOCStatus status;
    /// <summary>
    /// The values are untyped objects, so readers must cast each entry.
    /// </summary>
    public Dictionary<string, object> leaderBoard;
    public Dictionary<string, object> leaderBoardUsers;
    public List<LeaderboardRewardsList> leaderBoardRewards;
    public LeaderboardRewardsList playerReward;
}


[State]
public sealed class EOCActiveStatusComponent : IComponent
{
    public EOCStatus status;
}

[State]
public sealed class EOCEventRewardComponent : IComponent
{
    public LeaderboardRewardsList rewardsList;
}

[State]
public sealed class EOCPointsBeforeWinComponent : IComponent
{
    public int Amount;
}
