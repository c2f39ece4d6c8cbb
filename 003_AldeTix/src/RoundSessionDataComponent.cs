/*
 * Unique State-context component wrapping a RoundSessionData record: round start and end times
 * plus three booster counters.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[StateAttribute]
[Unique]
public sealed class RoundSessionDataComponent : IComponent
{
    public RoundSessionData data;
}

public sealed class RoundSessionData
{
    public DateTime roundStartTime;
    public DateTime roundEndTime;

    public int ingameBoosters;
    public int pregameBoosters;
    public int postgameBoosters;

    public RoundSessionData()
    {
        Reset();
    }

    /// <summary>
    /// The constructor calls this too, so new and reset records share one state: both times at
    /// DateTime.MinValue and every counter zero.
    /// </summary>
    public void Reset()
    {
        roundEndTime = DateTime.MinValue;
        roundStartTime = DateTime.MinValue;
        ingameBoosters = 0;
        pregameBoosters = 0;
        postgameBoosters = 0;
    }
}
