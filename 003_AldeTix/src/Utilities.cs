using System;

/// <summary>
/// Small helpers shared by the game.
/// </summary>
public static class Utilities
{
    static readonly DateTime Epoch = new DateTime(1970, 1, 1);

    /// <summary>
    /// Whole seconds from 1970-01-01 to the given time, read on the time's own clock: a UTC time
    /// gives Unix time, a local time the same count on the local clock.
    /// </summary>
    public static long TotalSeconds(DateTime time)
    {
        return (long)(new DateTime(time.Ticks) - Epoch).TotalSeconds;
    }
}
